namespace UserGroups
{
    /// <summary>The attributes of a user (IDES.USERS) that hold the user's personal profile.</summary>
    public static class GlatPersonalCompanyProfiles
    {
        /// <summary>The worker (the person's profile) of the user.</summary>
        public static readonly Columns.ColumnKey ProfileREC = new Columns.ColumnKey("Worker");
    }
}
