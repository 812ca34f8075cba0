namespace MellaZa.Subject
{
    /// <summary>
    /// Asks whether to register when the learner opens a chapter that is closed to the trial: Yes
    /// (btnEnter) goes on to registration, No (btnCancel) stays.
    /// </summary>
    public partial class frmAskForTestExam : MellaZa.Forms.BaseDialogForm
    {
        public frmAskForTestExam()
        {
            InitializeComponent();
        }
    }
}
