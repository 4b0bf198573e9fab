namespace App.Ides.Rules
{
    // The attribute of a sum movement rule under the name the movement forms give it: the lexem of
    // the value the rule assigns.
    public partial class SumMovementRule
    {
        public static readonly Columns.ColumnKey e5d89ead4ad34cc387b59be564ae0bd5 = new Columns.ColumnKey("AssignValueLexem");
    }
}
