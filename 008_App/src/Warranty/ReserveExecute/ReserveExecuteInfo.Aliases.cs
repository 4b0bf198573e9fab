// Values of ReserveExecuteInfo under the names the IDES reserve service uses.
namespace Warranty.ReserveExecute
{
    public partial class ReserveExecuteInfo
    {
        public Insurance5.UserRecord User
        {
            get { return Users; }
            set { Users = value; }
        }
    }
}

// Values of ReserveExecuteInfo under the names the 009_IDES reserve handler uses.
namespace Warranty.ReserveExecute
{
    public partial class ReserveExecuteInfo
    {
        /// <summary>How the reserve was closed (column "ExecType").</summary>
        public ActCatalog.CodeValue ExecuteState => ExecType;

        public Quantities.TextValue OperatorComment => Comment;

        /// <summary>The state of the execution (column "ExecType").</summary>
        public ActCatalog.CodeValue State => ExecType;
    }
}
