namespace App.Forms.BaselineExamination
{
    partial class BaselineExaminationForm
    {
        private GEst.UI.VCLibNumBox SumIDESNumBox;
    }
}
