namespace ProgramInfo {
	
    public partial class ProgramInfoForm
    {
        private GEst.UI.DbcNumBox dih;
    }
}
