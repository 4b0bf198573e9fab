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
