namespace MellaZa.Forms
{
    partial class MyOpaqueLayer
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MyOpaqueLayer
            // 
            this.Name = "MyOpaqueLayer";
            this.ResumeLayout(false);
        }
    }
}
