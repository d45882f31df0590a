/*
 * A modal window that lists one printer's per-function results, as passed in by
 * FrmRegistAPPs.ShowRegistResult. The constructor keeps the printer name and a reference to the
 * list. Load picks the language texts, titles the group box with the printer name, and adds one
 * row per result: function name, status text and error text.
 */
namespace PrintControl.DradeVioWizard
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PrintControl.Common;
    using PrintControl.DradeVio;
    using PrintControl.DradeVioWizard.Properties;
    using System.Collections.Generic;

    public class FrmRegistResultInfo : System.Windows.Forms.Form
    {
        List<SetupResultInfo> resultInfos = new List<SetupResultInfo>();

        private string printerName = "";

        public FrmRegistResultInfo(string pName,List<SetupResultInfo> result)
        {
            printerName = pName;
            resultInfos = result;
            SetIcon();
		    InitializeComponent();
        }

        /// <summary>
        /// Makes the same product-name-to-bitmap choice as FrmRegistAPPs.SetIcon, and disposes the
        /// bitmap once its icon handle has been made.
        /// </summary>
        private void SetIcon() {
            SysConfig sys = new SysConfig(); 
           
            Bitmap bitmap = null;
            switch (sys.ProductName) {
                case "PrintUsage":          //标版软件
                    bitmap = Resources.PrintUsage;
                    break;
                case "PrintSabay":
                    bitmap = Resources.PrintSabay;
                    break;
                case "Solvimex":
                    bitmap = Resources.Solvimex;
                    break;
                case "e-Bridge Print Manager":
                    bitmap = Resources.Solvimex;
                    break;
                case "FORMULA 1":
                    bitmap = Resources.MELSAVEL;
                    break;
                case "SafePrint":
                    bitmap = Resources.SafePrint;
                    break;

            }
            this.Icon = Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
            
        }



        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void btnClose_Click(object sender,EventArgs e)
        {
            this.Close();
        }

        string strNotDo = "";
        string strSuccess = "";
        string strError = "";

        private void FrmRegistResultInfo_Load(object sender, EventArgs e) {
            int cultureCode = Program.cultureCode;
            // Code 2052 selects the Chs texts and any other value the Eng ones. They are set
            // before listViewResultInfoDataBind reads them.
            if (cultureCode == 2052) {
                strNotDo = Resources.columnStatusNotDoChs;
                strSuccess = Resources.columnStatusSuccessChs;
                strError = Resources.columnStatusErrorChs;
            } else {
                strNotDo = Resources.columnStatusNotDoEng;
                strSuccess = Resources.columnStatusSuccessEng;
                strError = Resources.columnStatusErrorEng;
            }

            groupBoxPrinterName.Text = printerName;
            listViewResultInfoDataBind();
        }

        /// <summary>
        /// 列表结果数据绑定
        /// </summary>
        private void listViewResultInfoDataBind() {
            
            string status;
            foreach (SetupResultInfo resultInfo in resultInfos) {
                // A Result outside the three handled values leaves the status column empty.
                status = "";
                switch (resultInfo.Result)
                {
                    case SetupResult.Success:
                        status = strSuccess;
                        break;
                    case SetupResult.Error:
                        status = strError;
                        break;
                    case SetupResult.NotDo:
                        status = strNotDo;
                        break;
                }

                // Rows keep the order of resultInfos, which follows the enum order built in
                // FrmRegistAPPs.RegistAPPOnPrinters; FunctionName.ToString() gives the enum member
                // name.
                ListViewItem item =
                        new ListViewItem(new string[] {
                            resultInfo.FunctionName.ToString(), status,
                            resultInfo.ErrorInfo});
                        item.Checked = true;
                        listViewResultInfo.Items.Add(item);
            }
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistResultInfo));
            this.listViewResultInfo = new System.Windows.Forms.ListView();
            this.FunctionName = new System.Windows.Forms.ColumnHeader();
            this.Result = new System.Windows.Forms.ColumnHeader();
            this.Description = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxPrinterName = new System.Windows.Forms.GroupBox();
            this.groupBoxPrinterName.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewResultInfo
            // 
            resources.ApplyResources(this.listViewResultInfo, "listViewResultInfo");
            this.listViewResultInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FunctionName,
            this.Result,
            this.Description});
            this.listViewResultInfo.Name = "listViewResultInfo";
            this.listViewResultInfo.UseCompatibleStateImageBehavior = false;
            this.listViewResultInfo.View = System.Windows.Forms.View.Details;
            // 
            // FunctionName
            // 
            resources.ApplyResources(this.FunctionName, "FunctionName");
            // 
            // Result
            // 
            resources.ApplyResources(this.Result, "Result");
            // 
            // Description
            // 
            resources.ApplyResources(this.Description, "Description");
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBoxPrinterName
            // 
            resources.ApplyResources(this.groupBoxPrinterName, "groupBoxPrinterName");
            this.groupBoxPrinterName.Controls.Add(this.listViewResultInfo);
            this.groupBoxPrinterName.Name = "groupBoxPrinterName";
            this.groupBoxPrinterName.TabStop = false;
            // 
            // FrmRegistResultInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPrinterName);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmRegistResultInfo";
            this.Load += new System.EventHandler(this.FrmRegistResultInfo_Load);
            this.groupBoxPrinterName.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listViewResultInfo;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ColumnHeader FunctionName;
        private System.Windows.Forms.ColumnHeader Result;
        private System.Windows.Forms.ColumnHeader Description;
        private System.Windows.Forms.GroupBox groupBoxPrinterName;

        #endregion
    }
}
