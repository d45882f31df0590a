/*
 * Lists the monitored printers that have a known server in a checkable list. For the checked rows
 * it either deletes and then sets up applications on each printer, or only deletes them. A button
 * handler copies the checked printers into needToRegisterPrinters, disables the buttons, sizes the
 * progress bar and starts a BackgroundWorker. Its DoWork marks every row as waiting and calls
 * RegistAPPOnPrinters, which handles one printer at a time while a helper thread animates the bar.
 * Each printer's results are stored in registResults by printer name, and its row shows success or
 * error; double-clicking a row opens those results. On completion the buttons come back, a summary
 * message is shown and the service is restarted.
 */
namespace PrintControl.DradeVioWizard {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PrintControl.Business;
    using PrintControl.Common;
    using PrintControl.DradeVio;
    using PrintControl.DradeVioWizard.Properties;
    using System.Collections.Generic;
    using System.Threading;
    using PrintControl.Entity;
    using log4net;
    using System.ComponentModel;

    /// <summary>
    /// State is shared across threads: needToRegisterPrinters, isOnlyDelete and the flags are
    /// written on the UI or worker thread and read on the other. registResults is keyed by printer
    /// name, holds one entry per function in enum order, and is locked by both the worker and
    /// ShowRegistResult.
    /// </summary>
    public class FrmRegistAPPs : Form
    {

        #region 公开变量
        /// <summary>
        /// 打印机集合
        /// </summary>
        public Dictionary<string, List<PrintControl.DradeVio.SetupResultInfo>>
            registResults = new Dictionary<string,List<PrintControl.DradeVio.SetupResultInfo>>();

        /// <summary>
        /// 注册APP线上程所用委托
        /// </summary>
        /// <param name="text">要更新的ListView打印机名</param>
        private delegate void AddPrinterCallback(string text, string status);
        #endregion


        #region 类变量

        /// <summary>
        /// 处理记录
        /// </summary>
        private Dictionary<string, PrintersEntity> currentPrinterList;

        /// <summary>
        /// ListView选择的打印机集合
        /// </summary>
        private List<PrintersEntity> checkedPrinters;

        /// <summary>
        /// 需要注册的打印机
        /// </summary>
        private List<PrintersEntity> needToRegisterPrinters;

        /// <summary>
        /// 是否需要重新重新启动服务
        /// </summary>
        private bool needToRestartService = false;

        /// <summary>
        /// 应用成功标识
        /// </summary>
        private bool isAllSuccess = false;

        /// <summary>
        /// 是否只删除应用
        /// </summary>
        private bool isOnlyDelete = false;

        /// <summary>
        /// Info records runs that stop before starting and the service restart message; Error
        /// records per-printer exceptions together with the exception.
        /// </summary>
        private ILog log = log4net.LogManager.GetLogger("DradeVio");
        /// <summary>
        /// Progress units per printer. The bar's Maximum is printers * 40 + 1. The animation thread
        /// adds up to 39 one-unit steps while a printer is worked on, and the finally block then sets the
        /// real position. With 3 printers Maximum is 121, and the bar reads 41, 81 and 121 as each
        /// printer finishes.
        /// </summary>
        private int pBarStepsPerPrinter = 40;

        /// <summary>
        /// Set when a printer is finished, so its animation thread stops before the next one starts.
        /// </summary>
        private ManualResetEvent stopBarThread = new ManualResetEvent(false);





        #endregion

        /// <summary>
        /// These texts stay empty until FrmRegistAPPs_Load fills them for the active language, so
        /// nothing that shows them should run before the form has loaded.
        /// </summary>
        private string strWaiting = string.Empty;
        private string strRegistering = string.Empty;
        private string strSuccess = string.Empty;
        private string strError = string.Empty;
        private string strNoneFTP = string.Empty;
        private string strNoneEmail = string.Empty;
        private string strDeleting = string.Empty;
        private string strDeleteConfirm = string.Empty;

        /// <summary>
        /// Only builds the controls and empty collections; the printer list is loaded in
        /// FrmRegistAPPs_Load, not here.
        /// </summary>
        public FrmRegistAPPs()
        {
            InitializeComponent();

            //初始化集合
            currentPrinterList = new Dictionary<string, PrintersEntity>();
            // Replaces the dictionary made by the field initializer. The worker and
            // ShowRegistResult lock on whichever instance is stored here, so it must not be
            // swapped during a run.
            registResults = new Dictionary<string, List<SetupResultInfo>>();
            checkedPrinters = new List<PrintersEntity>();
            needToRegisterPrinters = new List<PrintersEntity>();

        }

        /// <summary>
        /// Sets the icon and the texts, then checks select-all before binding. That raises
        /// CheckedChanged while listViewPrinters is still empty, and BindPrinterListView then adds
        /// every row already checked.
        /// </summary>
        private void FrmRegistAPPs_Load(object sender, EventArgs e) {
            SetIcon();
            int cultureCode = Program.cultureCode;
            // Code 2052 takes the resources ending in Chs; any other value takes those ending in
            // Eng.
            if (cultureCode == 2052) {
                strWaiting = Resources.columnStatusWaitingChs;
                strRegistering = Resources.columnStatusRegisteringChs;
                strSuccess = Resources.columnStatusSuccessChs;
                strError = Resources.columnStatusErrorChs;
                strNoneFTP = Resources.MsgEmptyFTPChs;
                strNoneEmail = Resources.MsgEmptyEmailChs;
                strDeleting = Resources.columnStatusDeletingChs;
                strDeleteConfirm = Resources.MsgDeleteConfirmChs;
            } else {
                strWaiting = Resources.columnStatusWaitingEng;
                strRegistering = Resources.columnStatusRegisteringEng;
                strSuccess = Resources.columnStatusSuccessEng;
                strError = Resources.columnStatusErrorEng;
                strNoneFTP = Resources.MsgEmptyFTPEng;
                strNoneEmail = Resources.MsgEmptyEmailEng;
                strDeleting = Resources.columnStatusDeletingEng;
                strDeleteConfirm = Resources.MsgDeleteConfirmEng;
            }
            ckBoxSelectAll.Checked = true;
            BindPrinterListView();
        }

        /// <summary>
        /// Chooses a bitmap resource by SysConfig.ProductName, with two product names sharing one
        /// bitmap, and turns it into the form icon.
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
            // GetHicon makes a separate icon handle, so the bitmap can be disposed right after the
            // Icon is built from it.
            this.Icon = Icon.FromHandle(bitmap.GetHicon());
            bitmap.Dispose();
        }

        /// <summary>
        /// 注册APP按钮事件
        /// </summary>
        private void btnRegistAPP_Click(object sender, EventArgs e) {
            // Nothing happens when no row is checked. A run starts only when both settings below
            // exist and are filled; otherwise a warning is shown and nothing is changed.
            if (checkedPrinters.Count == 0) {
                return;
            }
          
                // The FTP server setting must exist and have F1 set.
                SettingsEntity ftp = OptionBLL.GetSettingByF0(Constant.SettingFTPServer);
                if (ftp == null || string.IsNullOrEmpty(ftp.F1)) {
                    log.Info("Not register FTP, configuration stopped.");
                    MessageBox.Show(strNoneFTP, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The notify mail setting needs both F1 and F2.
                SettingsEntity notify = OptionBLL.GetSettingByF0(Constant.SettingNotifyMail);
                if (notify == null || string.IsNullOrEmpty(notify.F1) || string.IsNullOrEmpty(notify.F2)) {
                    log.Info("Not register Email, configuration stopped.");
                    MessageBox.Show(strNoneEmail, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Register mode: RegistAPPsOnPrinter deletes the existing applications and then
                // sets them again.
                this.isOnlyDelete = false;

                // Works on a snapshot, so later changes to checkedPrinters from the list's
                // checkboxes do not reach the loop in RegistAPPOnPrinters.
                needToRegisterPrinters.Clear();
                foreach (PrintersEntity printer in checkedPrinters) {
                    needToRegisterPrinters.Add(printer);
                }

                // Stays disabled until printerRegist_RunWorkerCompleted turns it back on.
                SetButtonStatus(false);
                // Example: 2 printers give Maximum 81. The PerformStep below moves the bar to 1,
                // the offset that the +1 in Maximum and in each per-printer position accounts for.
                SetProcessBarSetting(needToRegisterPrinters.Count, this.pBarStepsPerPrinter);
                pBar.PerformStep();

                // A new worker is made for each run. DoWork runs on a pool thread, and
                // RunWorkerCompleted comes back on the UI thread because the worker is started
                // from a UI event.
                printerRegistWorker = new BackgroundWorker();
                printerRegistWorker.DoWork += new DoWorkEventHandler(printerRegist_DoWork);
                printerRegistWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(printerRegist_RunWorkerCompleted);
                printerRegistWorker.RunWorkerAsync();
            
        }

        /// <summary>
        /// 绑定打印机Listview
        /// </summary>
        private void BindPrinterListView() {

            // listViewPrinters_ItemChecked and the binding below add to this list, so it follows the checked rows.
            checkedPrinters.Clear();

            // A printer whose server lookup returns null is left out of both the rows and
            // currentPrinterList, so it can never be checked or worked on.
            List<PrintersEntity> printersEntitys =
               PrintersBLL.GetMonitoredDradeVioPrinters();

            // Rows and the name map are rebuilt together. currentPrinterList is keyed by printer
            // name, and Dictionary.Add throws if two printers share a name.
            this.listViewPrinters.Items.Clear();
            currentPrinterList.Clear();

            foreach (PrintersEntity printer in printersEntitys) {
                ServersEntity server = ServersBLL.GetServerByServerID(printer.ServerID);
                if (server != null) {
                    currentPrinterList.Add(printer.PrinterName, printer);
                    ListViewItem item =
                        new ListViewItem(new string[] { printer.PrinterName, printer.PrinterIP, server.ServerName, "" });
                    item.Checked = true;
                    // The item's Name is the key that UpdateListViewResultItem uses to find the
                    // row.
                    item.Name = printer.PrinterName;
                    listViewPrinters.Items.Add(item);
                    // Mono raises no ItemChecked for a row added checked, so the row is counted
                    // here too; the handler skips printers already in the list.
                    if (!checkedPrinters.Contains(printer)) {
                        checkedPrinters.Add(printer);
                    }
                }
            }
        }


        /// <summary>
        /// 进度条测试线程
        /// </summary>
        private void ProcessBarThread(object stepCount) {
            // stepCount is pBarStepsPerPrinter. With 40, the thread waits 80000 / 40 = 2000 ms
            // between steps and performs at most 39 steps (step 1 to 39), about 78 s, unless it is
            // stopped earlier.
            int steps = Convert.ToInt32(stepCount);
            int step = 1;
            //进度条执行时间
            int delayTime = 80000; 
            //计算过程步骤的等待时间
            int sleepTime = delayTime / steps; 

            while (step < steps) {
                try {
                    // With no argument, the call does one PerformStep on the UI thread.
                    SetProcessBarValue();
                } catch (Exception) {
                    // The form was closed while the thread still ran: nothing left to animate.
                    return;
                }
                step++;
                // WaitOne returns true as soon as stopBarThread is set, so the thread ends without
                // waiting out the rest of the delay.
                if (stopBarThread.WaitOne(sleepTime)) {
                    return;
                }
            }
        }


        /// <summary>
        /// 双击查看注册结果
        /// </summary>
        private void listViewPrinters_DoubleClick(object sender, EventArgs e) {
            // Uses the first selected row's name. ShowRegistResult opens nothing if that printer
            // has no stored results yet.
            string printerName = listViewPrinters.SelectedItems[0].Text;
            ShowRegistResult(printerName);
        }

        /// <summary>
        /// 注册列选中状态改变事件
        /// </summary>
        private void listViewPrinters_ItemChecked(object sender, ItemCheckedEventArgs e) {
            //以未改变的打印机状态的集合为准
            if (currentPrinterList.ContainsKey(e.Item.SubItems[0].Text)) {
                // Rows whose name is not in currentPrinterList are ignored. The Contains checks
                // make a repeated check or uncheck of the same printer do nothing.
                if (e.Item.Checked && !checkedPrinters.Contains(currentPrinterList[e.Item.SubItems[0].Text])) {
                    checkedPrinters.Add(currentPrinterList[e.Item.SubItems[0].Text]);
                }
                if (!e.Item.Checked && checkedPrinters.Contains(currentPrinterList[e.Item.SubItems[0].Text])) {
                    checkedPrinters.Remove(currentPrinterList[e.Item.SubItems[0].Text]);
                }
            }
        }

        /// <summary>
        /// 执行注册APP
        /// </summary>
        private void printerRegist_DoWork(object sender, DoWorkEventArgs e) {

            // Every row shows the waiting text first; each update is passed to the UI thread.
            foreach (PrintersEntity printer in needToRegisterPrinters) {
                UpdateListViewResultItem(printer.PrinterName, strWaiting);
            }

            // isOnlyDelete was set by the button handler before RunWorkerAsync and is only read
            // here.
            RegistAPPOnPrinters(this.isOnlyDelete);
        }

        /// <summary>
        /// 重置设置界面
        /// </summary>
        private void printerRegist_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Runs on the UI thread after DoWork ends. The bar is forced to Maximum, and the
            // message depends on the mode and on isAllSuccess.
            SetButtonStatus(true);
            pBar.Value = pBar.Maximum;
            int cultureCode = Program.cultureCode;
            string MsgSucessLang="";
            string MsgFailedLang = "";

            // The mode picks the delete or register texts; the culture code then picks Chs or Eng.
            if (isOnlyDelete) {
                if (cultureCode == 2052) {
                    MsgSucessLang = Resources.MsgDeleteSucessLangChs;
                    MsgFailedLang = Resources.MsgDeleteFailedLangChs;
                } else {
                    MsgSucessLang = Resources.MsgDeleteSucessLangEng;
                    MsgFailedLang = Resources.MsgDeleteFailedLangEng;
                }
            } else {
                if (cultureCode == 2052) {
                    MsgSucessLang = Resources.MsgRegistSucessLangChs;
                    MsgFailedLang = Resources.MsgRegistFailedLangChs;
                } else {
                    MsgSucessLang = Resources.MsgRegistSucessLangEng;
                    MsgFailedLang = Resources.MsgRegistFailedLangEng;
                }
            }

            if (isAllSuccess) {
                MessageBox.Show(MsgSucessLang, this.Text);
            } else {
                MessageBox.Show(MsgFailedLang, this.Text);
            }

            //注册成功后重新启动监控服务
            if (needToRestartService) {
                string message;
                // The outcome text comes back through message and is only logged; the user sees no
                // result of the restart.
                ServiceControllerFunctions.RestartService("DradeVioSvc", 60000, 1, out message);
                log.Info(message);
            }

        }

        /// <summary>
        ///  提出一个子线程用来给pBar进度条pBar.performStep();
        /// </summary>
        private void SetProcessBarValue(int value = 0) {
            // Called from both the bar thread and the worker. Off the UI thread it calls itself
            // through Invoke, which blocks the caller until the UI thread has run it. A value
            // above zero sets the position directly; zero, the default, steps by pBar.Step, which
            // is 1.
            if (pBar.InvokeRequired) {
                this.Invoke(new SetProcessBarValueCallback(SetProcessBarValue), new object[] { value });
            } else {
                if (value > 0) {
                    pBar.Value = value;
                } else {
                    pBar.PerformStep();
                }
            }
        }

        /// <summary>
        /// 注册APP委托
        /// </summary>
        private delegate void SetProcessBarValueCallback(int value);

        /// <summary>
        /// 在线程中对选中的打印机注册或删除APP
        /// </summary>
        private void RegistAPPOnPrinters(bool isOnlyDelete) {

            // Both flags are set as soon as a run starts, so the service is restarted after every
            // run, successful or not. Any failed or unperformed function clears isAllSuccess.
            needToRestartService = true;
            isAllSuccess = true;

            // Count of finished printers, used to place the bar at pBarStepsPerPrinter *
            // currentCount + 1.
            int currentCount = 0;
            // The loop walks needToRegisterPrinters itself, not a copy. Only the button handlers
            // refill it, and those buttons stay disabled until the run completes.
            foreach (PrintersEntity printer in needToRegisterPrinters) {
                
                // appList stays empty if RegistAPPsOnPrinter throws, so every function is then
                // recorded as NotDo below.
                List<SetupResultInfo> appList = new List<SetupResultInfo>();
                List<SetupResultInfo> resultList = new List<SetupResultInfo>();
                // Cleared by an exception, by an Error result or by a function that did not run.
                bool isRightStatus = true;
                UpdateListViewResultItem(printer.PrinterName, isOnlyDelete ? strDeleting : strRegistering);

                // Started for each printer and stopped once that printer is done. It only drives the bar.
                Thread countBarThread = new Thread(new ParameterizedThreadStart(ProcessBarThread));
                // A background thread, so it does not keep the program alive after Close.
                countBarThread.IsBackground = true;
                countBarThread.Start(pBarStepsPerPrinter);   
                try {
                    // Exceptions are caught per printer, so a failing printer does not stop the
                    // others.
                    appList = RegistAPPsOnPrinter(printer, isOnlyDelete); 
                } catch (Exception ex) {
                    isRightStatus = false;
                    log.Error(string.Format("PrinterRegist error. printer:{0}, printerIP:{1} error:{2}",
                        printer.PrinterName, printer.PrinterIP, ex.Message), ex);
                } finally {
                    //进度条显示
                    stopBarThread.Set();
                    // Set, then Join, then Reset, in this order. The animation thread exits on the
                    // set event, Join waits so that no late step lands after the real position,
                    // and Reset rearms the event for the next printer's thread.
                    countBarThread.Join();
                    stopBarThread.Reset();
                    currentCount++;
                    // Example: after the second of three printers, the bar is set to 40 * 2 + 1 =
                    // 81.
                    SetProcessBarValue(pBarStepsPerPrinter * currentCount + 1);

                    //为显示效果，删除和注册的Function有点差异
                    Type enumType = isOnlyDelete ? typeof(DeleteFunctionName) : typeof(SetupFunctionName);

                        //step1.把未执行的信息存储到memory
                        foreach (string TheName in Enum.GetNames(enumType)) {
                            // The enum's names give the expected functions, matched against
                            // FunctionName.ToString(). resultList follows the enum's order, only
                            // the first match per name is kept, and results whose name matches no
                            // member are dropped.
                            bool hasDone = false; //判断软件是否设置
                            //记录不存在的详细信息
                            foreach (var item in appList) {
                                if (item.FunctionName.ToString().Equals(TheName)) {//该Function已被执行
                                    if (item.Result == SetupResult.Error) {
                                        isRightStatus = false;
                                    }
                                    hasDone = true;
                                    resultList.Add(item);
                                    break;
                                }
                            }
                            if (!hasDone) { //该软件没有被操作
                                isRightStatus = false; //有的没有执行，置为False
                                resultList.Add(new SetupResultInfo((SetupFunctionName)Enum.Parse(enumType, TheName),
                                    SetupResult.NotDo, ""));
                            }
                        }
                        //step2.显示注册结果
                        // Locked, as a double-click reads the results on the UI thread during the run.
                        lock (registResults) {
                            // A later run replaces the earlier results stored for the same
                            // printer.
                            if (registResults.ContainsKey(printer.PrinterName)) {
                                registResults.Remove(printer.PrinterName);
                            }
                            registResults.Add(printer.PrinterName, resultList);
                        }
                        //step3.让listview 显示
           
                       if (isRightStatus) {
                           UpdateListViewResultItem(printer.PrinterName, strSuccess);
                       } else {
                            // One failing printer marks the whole run as not fully successful.
                            isAllSuccess = false;
                            UpdateListViewResultItem(printer.PrinterName, strError);
                       }
                }
            }

        }

        /// <summary>
        /// 委托
        /// </summary>
        private void UpdateListViewResultItem(string itemName, string status) {
            // Off the UI thread, this calls itself again through a blocking Invoke. Rows are found
            // by Name, the printer name, and column 3 holds the status.
            if (listViewPrinters.InvokeRequired) {

                Invoke(new AddPrinterCallback(UpdateListViewResultItem), new object[] { itemName, status });

            } else {

                this.listViewPrinters.Items[itemName].SubItems[3].Text = status;
            }
        }

        /// <summary>
        /// 展示注册结果
        /// </summary>
        private void ShowRegistResult(string printerName) {
            List<SetupResultInfo> resultInfos;
            // Reads under the same lock the worker uses while writing. A printer with no entry, or
            // with an empty list, opens no window.
            lock (registResults) {
                registResults.TryGetValue(printerName, out resultInfos);
            }
            if (resultInfos != null && resultInfos.Count > 0) {
                FrmRegistResultInfo frmResultInfo = new FrmRegistResultInfo(printerName, resultInfos);
                frmResultInfo.ShowDialog();
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        private void ckBoxSelectAll_CheckedChanged(object sender, EventArgs e) {
            // Setting each item's Checked raises ItemChecked, which keeps checkedPrinters in step
            // with the rows.
            foreach (ListViewItem item in listViewPrinters.Items) {
                item.Checked = ckBoxSelectAll.Checked;
            }
        }

        /// <summary>
        /// 关闭画面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 单台打印机注册APP
        /// </summary>
        /// <param name="printer">打印机</param>
        private List<SetupResultInfo> RegistAPPsOnPrinter(PrintersEntity printer, bool isOnlyDelete) {

            // An empty list comes back when the printer lacks a password or IP, and
            // RegistAPPOnPrinters then records every function as NotDo.
            List<SetupResultInfo> setupResults = new List<SetupResultInfo>();

                if (!string.IsNullOrEmpty(printer.KMPassword) && !string.IsNullOrEmpty(printer.PrinterIP))
                {
                        KMHelper kmHelper = new KMHelper(printer.PrinterIP, printer.KMPassword);
                        setupResults = kmHelper.PreconditionCheck();
                        // The first precondition result gates the rest: on Error nothing is
                        // deleted or set. Otherwise existing applications are deleted first, and
                        // only in register mode set again, with the results appended in that
                        // order.
                        if (setupResults[0].Result != SetupResult.Error) {
                        setupResults.AddRange(kmHelper.DeleteApplications());
                        if (!isOnlyDelete) {
                            setupResults.AddRange(kmHelper.SetApplications());
                        }
                    }

           
                }
               
                return setupResults;
        }



        /// <summary>
        /// Hides this form, runs a new wizard modally, and closes this form only after that wizard
        /// returns.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e) {
            this.Hide();
            FrmWizard frmWizard = new FrmWizard();
            frmWizard.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Starts like btnRegistAPP_Click but asks for confirmation and skips the FTP and mail
        /// checks. isOnlyDelete makes RegistAPPsOnPrinter stop after deleting.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (checkedPrinters.Count == 0) {
                return;
            }
            DialogResult result = MessageBox.Show(strDeleteConfirm, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) {
                this.isOnlyDelete = true;

                needToRegisterPrinters.Clear();
                foreach (PrintersEntity printer in checkedPrinters) {
                    needToRegisterPrinters.Add(printer);
                }

                SetButtonStatus(false);
                SetProcessBarSetting(needToRegisterPrinters.Count, this.pBarStepsPerPrinter);
                pBar.PerformStep();

                printerRegistWorker = new BackgroundWorker();
                printerRegistWorker.DoWork += new DoWorkEventHandler(printerRegist_DoWork);
                printerRegistWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(printerRegist_RunWorkerCompleted);
                printerRegistWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Toggles the controls that could start another run or leave the form; the list view
        /// itself stays enabled.
        /// </summary>
        private void SetButtonStatus(bool isSetToEnable) {
            btnRegistAPP.Enabled = isSetToEnable;
            btnClose.Enabled = isSetToEnable;
            ckBoxSelectAll.Enabled = isSetToEnable;
            btnPrevious.Enabled = isSetToEnable;
            btnDelete.Enabled = isSetToEnable;
        }

        /// <summary>
        /// Maximum is count * stepsPerPrinter + 1, for example 3 * 40 + 1 = 121. With zero
        /// printers, Maximum falls back to 1.
        /// </summary>
        private void SetProcessBarSetting(int PrintersCount,int stepsPerPrinter) {

            double doubleCount = Convert.ToDouble(PrintersCount);

            //(注册台数+１)*修正值   
            int maxCount = (int)Math.Ceiling(doubleCount * stepsPerPrinter) + 1;

            //进度条最小值
            pBar.Minimum = 0;
            //进度条初始值
            pBar.Value = 0;
            //进度条一次增加多少
            pBar.Step = 1;

            //进度条最大值
            pBar.Maximum = PrintersCount>0? maxCount:1;
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with texts and positions taken from the form's resources. The checkbox
        /// list view's ItemChecked and DoubleClick handlers wired here keep checkedPrinters current
        /// and open the result window.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegistAPPs));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.listViewPrinters = new MyListView();
            this.columnPrinterName = new System.Windows.Forms.ColumnHeader();
            this.columnPrinterIP = new System.Windows.Forms.ColumnHeader();
            this.columnServerName = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            this.btnRegistAPP = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.printerRegistWorker = new System.ComponentModel.BackgroundWorker();
            this.ckBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.pBar);
            this.groupBox1.Controls.Add(this.listViewPrinters);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pBar
            // 
            resources.ApplyResources(this.pBar, "pBar");
            this.pBar.Name = "pBar";
            // 
            // listViewPrinters
            // 
            resources.ApplyResources(this.listViewPrinters, "listViewPrinters");
            this.listViewPrinters.AllowColumnReorder = true;
            this.listViewPrinters.CheckBoxes = true;
            this.listViewPrinters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPrinterName,
            this.columnPrinterIP,
            this.columnServerName,
            this.columnResult});
            this.listViewPrinters.FullRowSelect = true;
            this.listViewPrinters.Name = "listViewPrinters";
            this.listViewPrinters.UseCompatibleStateImageBehavior = false;
            this.listViewPrinters.View = System.Windows.Forms.View.Details;
            this.listViewPrinters.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewPrinters_ItemChecked);
            this.listViewPrinters.DoubleClick += new System.EventHandler(this.listViewPrinters_DoubleClick);
            // 
            // columnPrinterName
            // 
            this.columnPrinterName.Tag = "Printer Name";
            resources.ApplyResources(this.columnPrinterName, "columnPrinterName");
            // 
            // columnPrinterIP
            // 
            this.columnPrinterIP.Tag = "Printer IP";
            resources.ApplyResources(this.columnPrinterIP, "columnPrinterIP");
            // 
            // columnServerName
            // 
            this.columnServerName.Tag = "Server Name";
            resources.ApplyResources(this.columnServerName, "columnServerName");
            // 
            // columnResult
            // 
            this.columnResult.Tag = "Regist Result";
            resources.ApplyResources(this.columnResult, "columnResult");
            // 
            // btnRegistAPP
            // 
            resources.ApplyResources(this.btnRegistAPP, "btnRegistAPP");
            this.btnRegistAPP.Name = "btnRegistAPP";
            this.btnRegistAPP.UseVisualStyleBackColor = true;
            this.btnRegistAPP.Click += new System.EventHandler(this.btnRegistAPP_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckBoxSelectAll
            // 
            resources.ApplyResources(this.ckBoxSelectAll, "ckBoxSelectAll");
            this.ckBoxSelectAll.Name = "ckBoxSelectAll";
            this.ckBoxSelectAll.UseVisualStyleBackColor = true;
            this.ckBoxSelectAll.CheckedChanged += new System.EventHandler(this.ckBoxSelectAll_CheckedChanged);
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // FrmRegistAPPs
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.ckBoxSelectAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRegistAPP);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmRegistAPPs";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.FrmRegistAPPs_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnRegistAPP;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ColumnHeader columnPrinterName;
        private System.Windows.Forms.ColumnHeader columnPrinterIP;
        private System.Windows.Forms.ColumnHeader columnServerName;
        private System.Windows.Forms.ColumnHeader columnResult;
        /// <summary>
        /// The button handlers replace this with a new worker for every run.
        /// </summary>
        private System.ComponentModel.BackgroundWorker printerRegistWorker;
        private System.Windows.Forms.CheckBox ckBoxSelectAll;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.Button btnPrevious;
        private MyListView listViewPrinters;
        private System.Windows.Forms.Button btnDelete;

        #endregion

    }
}
