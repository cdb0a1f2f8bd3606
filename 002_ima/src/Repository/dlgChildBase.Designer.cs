namespace Repository
{
    partial class dlgChildBase
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // dlgChildBase
            // 
            this.Name = "dlgChildBase";
            this.ResumeLayout(false);
        }
    }
}
