/*
 * The wizard's first page. Its label and Next button take their text and layout from the form's
 * resources. It hands control to FrmRegistAPPs and ends when that dialog does.
 */
namespace PrintControl.DradeVioWizard
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// The wizard's first page: says what the wizard does, and Next leads to FrmRegistAPPs.
    /// </summary>
    public class FrmWizard : Form
    {
        public FrmWizard()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e) {
            // This form is hidden while the printer list is shown modally, and it closes once that
            // dialog returns.
            this.Hide();
            FrmRegistAPPs frmRegistAPPs = new FrmRegistAPPs();
            frmRegistAPPs.ShowDialog();
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the designer's component container together with the form; the container stays
        /// null when no component needs it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated. ApplyResources sets text, position and size from the resources for
        /// the current UI culture, so edits belong in the designer or the resource files.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWizard));
            this.lblWelcome = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblWelcome
            // 
            resources.ApplyResources(this.lblWelcome, "lblWelcome");
            this.lblWelcome.Name = "lblWelcome";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblWelcome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmWizard";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblWelcome;
        private System.Windows.Forms.Button btnNext;

        #endregion
    }
}
