namespace QUARANIA.Controls
{
    public class ErrorProviderExt : System.Windows.Forms.ErrorProvider
    {
        private System.ComponentModel.Container components = null;
        public ErrorProviderExt()
        {
            InitializeComponent();
        }

        public ErrorProviderExt(System.ComponentModel.IContainer container)
        {
            container.Add((System.ComponentModel.IComponent)this);
            InitializeComponent();
        }

        private QUARANIA.SysCoach.ResultData m_resultData;
        public QUARANIA.SysCoach.ResultData ResultData
        {
            get { return m_resultData; }
            set { this.m_resultData = value;}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    } // end of class ErrorProviderExt
}
