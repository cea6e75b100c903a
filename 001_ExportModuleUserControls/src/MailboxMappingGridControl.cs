/*
 * Shows a grid that maps source mailboxes to destination Exchange or Office 365 accounts and
 * validates each mapping. Rows live in the shared table GeneralSettings.m_dtMailboxInfo.
 * getEmptyDataTable shapes that table and the grid binds to it, so column indices move with
 * impersonation. Rows come from a mailbox dictionary or from a hashtable of reader maps. For CSV
 * input a BackgroundWorker moves the loading onto the grid's thread while a modal ProgressView
 * runs, and the worker's completion closes the dialog. The end-edit path stores credentials per
 * mailbox, waits on a thread-pool validation, masks the password, sets the Validate image and
 * raises ExportBtnVisible1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using TORTEZA.Writer.SysWriterCommon;
using System.Net.Mail;
using ManualValidationTool;
using System.Data;
using System.ComponentModel;
using System.IO;
using ExportModule.Properties;
using ExportModule.Presenter;
using System.Drawing;
using Settings;
using Logger;
using System.Collections;



namespace ExportModule.UserControls
{
    /// <summary>
    /// A user control with one bound DataGridView inside a panel. Its instance state is below. It
    /// also shares the static logger, plus the table, credentials and flags held in GeneralSettings
    /// and Settings.Constant.
    /// </summary>
    public class MailboxMappingGridControl : UserControl
    {
    
        #region PRIVATE referece VARIABLES

        /// <summary>
        /// The logger is static, so every instance shares it, and each constructor replaces it with
        /// a new logger of the same name. Each catch block below that logs anything goes through
        /// LogDebug on this object.
        /// </summary>
        public static Logger.ExceptionLogger m_objLogFile        =   new Logger.ExceptionLogger("MailboxMappingGridControl");
        /// <summary>
        /// Destination credentials keyed by source mailbox. The string overload of
        /// AddRowToDataGridView uses its key as given. The CSV path of the parameterless overload
        /// builds an upper-cased key of file path, comma and mailbox name. Each constructor stores
        /// the caller's dictionary reference here, not a copy.
        /// </summary>
        Dictionary<string, UserCredentials> m_dictSorMailboxDestMailbox = new Dictionary<string, UserCredentials>();
        /// <summary>
        /// Working credentials for the Exchange target. The constructors and Init load them from
        /// GeneralSettings. The end-edit handlers replace them with a fresh object per edit and set
        /// the field back to null afterwards, which keeps their null test true on the next edit.
        /// </summary>
        ExchangeUserCredentials  m_objExchUserCredentials               =   null;
        /// <summary>
        /// Office 365 counterpart of the field above, with the same life cycle. validateMailbox
        /// sets its SamAccountName when it first builds the presenter for an Office 365 target.
        /// </summary>
        ExchangeUserCredentials  m_objO365UserCredentials               =   null;
        DataColumn dt   =   null;
        /// <summary>
        /// One presenter is shared by all validations. The first two validateMailbox overloads
        /// create it on first use and later only change the SamAccountName of its credentials. The
        /// third overload replaces it with one built from explicit credentials, and the other
        /// overloads then keep using that one.
        /// </summary>
        private ExportModule.Presenter.UserValidationControlPresenter    f_objUserValidationControlPresenter  = null;
        /// <summary>
        /// Starts unsignalled. Only DoWork sets it and only the first constructor waits on it, so
        /// that constructor returns after the rows are loaded. Because it resets itself, one wait
        /// consumes one Set.
        /// </summary>
        AutoResetEvent m_objResetEvent = new AutoResetEvent(false);
        /// <summary>
        /// Created once by InitBgWrker. The constructors and loadGrid reuse the same worker, so its
        /// handlers are attached a single time.
        /// </summary>
        BackgroundWorker ValidateBakGrndWorkr   =    null;
        /// <summary>
        /// The modal progress dialog. InitProgressView creates and shows it on a separate thread,
        /// while loadGrid creates and shows it on the calling thread. CloseProgressWindow closes,
        /// disposes and clears it when the worker completes.
        /// </summary>
        ProgressView progress = null;
        Dictionary<string, string> m_dictMailboxToExchMailbox =   null;
        /// <summary>
        /// Maps a source mailbox name to its file path. The string overload of AddRowToDataGridView
        /// reads it to fill column 0. Only the second constructor sets it.
        /// </summary>
        Dictionary<string, string> m_dictMailboxNames_FilePath=  null;
        Dictionary<string, string>  m_dictFolderID_MailBoxName = null;
        /// <summary>
        /// Each value is a MailBoxReaderMap, and the parameterless AddRowToDataGridView turns each
        /// entry into one row. A Hashtable does not define an enumeration order, so rows may not
        /// follow insertion order. The live exchange constructor replaces this empty default.
        /// </summary>
        Hashtable m_MailboxNameHashMap                          =   new Hashtable();
        #endregion
        #region [EVENT HANDLERS]
        /// <summary>
        /// Raised with the validation result. The Office 365 branches of SetValidatingImageToGrid
        /// raise it, and so does the main end-edit handler afterwards, so one Office 365 edit
        /// raises it twice with the same value.
        /// </summary>
        public event ExportBtnVisible ExportBtnVisible1;
        #endregion
        /// <summary>
        /// Delegate raised with the validation result of a row.
        /// </summary>
        /// <param name="p_blDisable"></param>
        public delegate void ExportBtnVisible(bool p_blDisable);
        /// <summary>
        /// m_AddRowToDataGridView  method delegate
        /// </summary>
        private delegate void m_AddRowToDataGridView();
        /// <summary>
        /// Delegate BeginEdit
        /// </summary>
        /// <param name="e"></param>
        private delegate void DataGridCellBeginEdit(DataGridViewCellCancelEventArgs e);
        
        /// <summary>
        /// Delegate SysDataGridCellEndEdit
        /// </summary>
        /// <param name="e"></param>
        private delegate void SysDataGridCellEndEdit(DataGridViewCellEventArgs e);
        /// <summary>
        /// Delegate for DataGridCellEndEdit
        /// </summary>
        /// <param name="e"></param>
        private delegate void DataGridCellEndEdit(DataGridViewCellEventArgs e);

        #region CONSTRUCTORS : MailboxMappingGridControl
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="p_lstMailboxToExport"></param>
        public MailboxMappingGridControl(Dictionary<string, UserCredentials> p_lstMailboxToExport)
        {
            // Replaces the shared static logger. This constructor does not call getEmptyDataTable,
            // so it works on whatever table GeneralSettings.m_dtMailboxInfo already holds.
            m_objLogFile                    =   new Logger.ExceptionLogger("MailboxMappingGridControl");
            m_dictSorMailboxDestMailbox     =   p_lstMailboxToExport;
            InitializeComponent();
            
            InitBgWrker();  
            // ShowDialog blocks the thread that calls it until the dialog closes, so the dialog
            // gets its own thread and the constructor can go on. That thread then owns the dialog
            // and runs its message loop.
            Thread t = new Thread (InitProgressView);
            t.Start();
            // The worker's completion closes the dialog through Invoke, which needs its handle.
            while (progress == null || !progress.IsHandleCreated)
                Thread.Sleep(10);
            // Spins without sleeping while the worker is busy, because RunWorkerAsync throws
            // InvalidOperationException on a busy worker. A worker just created by InitBgWrker is
            // idle, so the loop normally exits at once.
            while (ValidateBakGrndWorkr.IsBusy)
                ;
            // DoWork loads the rows through Init. Completion then closes the dialog through
            // CloseProgressWindow.
            ValidateBakGrndWorkr.RunWorkerAsync();
            // Blocks the constructor until DoWork has run Init and set the event, so the caller
            // gets the control only after the row load is over, even when Init failed and only
            // logged.
            m_objResetEvent.WaitOne();
        }

        /// <summary>
        /// Builds the empty mailbox mapping table with its columns.
        /// <returns></returns>
        /// </summary>
        internal DataTable getEmptyDataTable()
        {

            // The column order fixes the indices the rest of the class uses: 0 file path, 1 source
            // mailbox, 2 destination name. With a password column, the password is at 3 and
            // Validate at 4; without one, Validate is at 3. The hidden columns follow. Example:
            // Office 365 without impersonation gives File Path, Selected Mailbox Name, Office 365
            // Account Name, Account Password, Validate, ReaderId_MailboxId.
            DataTable dtMailboxInfo = new DataTable();
            try
            {
                DataColumn dc = dtMailboxInfo.Columns.Add("File Path", typeof(string));

                // A read-only data column makes the bound grid column read-only too, so users
                // cannot edit the file path or the source mailbox.
                dc.ReadOnly = true;

  

                dc = dtMailboxInfo.Columns.Add("Selected Mailbox Name", typeof(string));

                dc.ReadOnly = true;

                // The header of the destination column depends on the export type string. Any
                // value other than "LIVE EXCHANGE" gets the Office 365 header, and the index is 2
                // either way.
                if (Settings.GeneralSettings.m_strSelectedExportType == "LIVE EXCHANGE")
                    dtMailboxInfo.Columns.Add("Exchange Mailbox Name", typeof(string));

                else
                    dtMailboxInfo.Columns.Add("Office 365 Account Name", typeof(string));



                // A password column is added only when the chosen target does not use
                // impersonation. An ExpAs value that is neither EXCHANGE nor Office365 gets no
                // password column.
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    if (!Settings.GeneralSettings.m_useImpersonationExch)

                        dtMailboxInfo.Columns.Add("Account Password", typeof(string));
                }
                else if (ExportOptionView.ExpAs == Settings.ExportAs.Office365)
                {
                    if (!Settings.GeneralSettings.m_UseImpersonationO365)

                        dtMailboxInfo.Columns.Add("Account Password", typeof(string));

                }



                // Typed Bitmap, the type of the images it holds: Mono's grid makes an image column
                // only for that type, and shows an Image-typed column as text.
                dc = dtMailboxInfo.Columns.Add("Validate", typeof(Bitmap));
                // Marked Hidden in its extended properties. The parameterless AddRowToDataGridView
                // hides the grid column by name.
                dc = new DataColumn("ReaderId_MailboxId", typeof(string));

                dc.ExtendedProperties.Add("Hidden", true);

                dtMailboxInfo.Columns.Add(dc);

                // Added for LIVE EXCHANGE only. This is the same test that AddRowToDataGridView
                // uses before it hides this column by name.
                if (Settings.GeneralSettings.m_strSelectedExportType == "LIVE EXCHANGE")
                {
                    dc = new DataColumn("User SMTP Address", typeof(string));

                    dc.ExtendedProperties.Add("Hidden", true);

                    dtMailboxInfo.Columns.Add(dc);
                }

            }
            catch (Exception)
            {


            }


            // Exceptions while adding columns are swallowed, so the caller gets a table with only
            // the columns added before the failure.
            return dtMailboxInfo;
        }




        /// <summary>
        /// Constructor taking the mailbox mapping, the mailbox file paths and the folder mailbox names.
        /// </summary>
        /// <param name="m_dictMailboxToExchMailbox"></param>
        /// <param name="m_dictMailboxNames_FilePath"></param>
        /// <param name="p_FolderID_MailBoxName"></param>
        public MailboxMappingGridControl(Dictionary<string, UserCredentials> m_dictMailboxToExchMailbox, Dictionary<string, string> m_dictMailboxNames_FilePath, Dictionary<string, string> p_FolderID_MailBoxName)
        {

            m_objLogFile                    =   new Logger.ExceptionLogger("MailboxMappingGridControl");
            m_dictSorMailboxDestMailbox     =   m_dictMailboxToExchMailbox;
            m_dictFolderID_MailBoxName      =   p_FolderID_MailBoxName;

            // Replaces the shared table with an empty one shaped by the current settings, which
            // drops the rows of any earlier grid.
            Settings.GeneralSettings.m_dtMailboxInfo = this.getEmptyDataTable();
            this.m_dictMailboxNames_FilePath        =   m_dictMailboxNames_FilePath;


            InitializeComponent();
            // For Exchange the server address, directory address and version go into fields. The
            // end-edit handlers copy them into each new credentials object they build.
            if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
            {
               
                m_objExchUserCredentials        =   GeneralSettings.m_objExchangeUserCredentials;
                m_strActivDirIP                 =   GeneralSettings.m_objExchangeUserCredentials.ExchangeActDirIP;
                m_strServerIP                   =   GeneralSettings.m_objExchangeUserCredentials.ExchangeServerIP;
                m_strExchangVersion             =   GeneralSettings.m_objExchangeUserCredentials.ExchangeVersion;
            }
            else
                m_objO365UserCredentials = GeneralSettings.m_objO365UserCredentials;
         
            
            // With CSV input and a non-empty mapping, the rows load through the worker under the
            // progress dialog. Otherwise each key is added directly on this thread.
            if (m_dictSorMailboxDestMailbox.Count != 0 && GeneralSettings.m_strExchUseCSV)
            {
                    InitBgWrker();
                    Thread t = new Thread(InitProgressView);
                    t.Start();
                    // The worker's completion closes the dialog through Invoke, which needs its handle.
                    while (progress == null || !progress.IsHandleCreated)
                        Thread.Sleep(10);
                 // Unlike the first constructor, this one does not wait on the reset event, so it
                 // can return before the rows exist.
                 ValidateBakGrndWorkr.RunWorkerAsync();
            }
            else
            {

                // AddRowToDataGridView validates each key synchronously, so this loop takes as
                // long as all validations together.
                foreach (string f_strMailboxName in m_dictSorMailboxDestMailbox.Keys)
                    this.AddRowToDataGridView(f_strMailboxName);
                // The designer makes the grid read-only. It becomes editable only after the rows
                // exist.
                sysDataGridMailbox.ReadOnly = false;
            }

           
           
        }


        /// <summary>
        /// overload for constructor for LiveExchange
        /// </summary>
        public MailboxMappingGridControl(Hashtable p_mailboxName_ReaderID_MapHash, Dictionary<string, UserCredentials> m_dictMailboxToExchMailbox)
        {
            m_objLogFile                    =   new Logger.ExceptionLogger("MailboxMappingGridControl");
            m_dictSorMailboxDestMailbox     =   m_dictMailboxToExchMailbox;
            // Source rows come from this hashtable. The dictionary supplies destination
            // credentials only when CSV input is used.
            m_MailboxNameHashMap            =   p_mailboxName_ReaderID_MapHash;

            Settings.GeneralSettings.m_dtMailboxInfo = this.getEmptyDataTable();

            InitializeComponent();
            if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
            {
              
                m_objExchUserCredentials        =   GeneralSettings.m_objExchangeUserCredentials;
                m_strActivDirIP                 =   GeneralSettings.m_objExchangeUserCredentials.ExchangeActDirIP;
                m_strServerIP                   =   GeneralSettings.m_objExchangeUserCredentials.ExchangeServerIP;
                m_strExchangVersion             =   GeneralSettings.m_objExchangeUserCredentials.ExchangeVersion;
            }
            else
                m_objO365UserCredentials = GeneralSettings.m_objO365UserCredentials;
         
            // With CSV input and a non-empty mapping nothing is loaded here; loadGrid loads the
            // rows later under the progress dialog.
            if (m_dictSorMailboxDestMailbox.Count != 0 && GeneralSettings.m_strExchUseCSV)
            {
            }
            else
            {
                // Without CSV input, each row gets the placeholder destination name and the
                // Unknown image, and no validation runs.
                this.AddRowToDataGridView();

                if (sysDataGridMailbox.Columns.Count > 0)
                {
                    foreach (DataGridViewColumn _col in sysDataGridMailbox.Columns)
                    {
                        // With sorting off, each row keeps the index it was added at. The CSV loop
                        // relies on that when it uses its counter as the row index.
                        _col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                }
                sysDataGridMailbox.ReadOnly = false;
                sysDataGridMailbox.Refresh();
            }
        }

        /// <summary>
        /// Function to load the mappingGridContol.
        /// </summary>
        public void loadGrid()
        {
            // Only CSV input with a non-empty mapping is loaded here; the constructor already
            // filled the grid in the other cases.
            if (m_dictSorMailboxDestMailbox.Count != 0 && GeneralSettings.m_strExchUseCSV)
            {
                InitBgWrker();
                // Here the dialog is created on the caller's thread. The modal loop of ShowDialog
                // below serves the Invoke from DoWork and returns when completion closes the
                // dialog.
                progress = new ProgressView();
                progress.eStopValidationBtnClicked += new ProgressView.StopValidationBtnClicked(StopValidationBtnClick);
                progress.BringToFront();
                // The worker starts before ShowDialog, because ShowDialog does not return until
                // the dialog closes.
                ValidateBakGrndWorkr.RunWorkerAsync();
                progress.ShowDialog();
            }
        
        }

        private void createDataTableFromDataGrid()
        {
            foreach (DataColumn item in sysDataGridMailbox.Columns)
            {
                GeneralSettings.m_dtMailboxInfo.Columns.Add(item);
            }

            foreach (DataRow drwRowInfo in (IEnumerable)sysDataGridMailbox.Rows)
            {
                GeneralSettings.m_dtMailboxInfo.Rows.Add(drwRowInfo);
            }
        }
        #endregion CONSTRUCTORS : MailboxMappingGridControl

        #region [All Events and EventHandlers]
        /// <summary>
        /// This event will initialize ProgressView.
        /// </summary>
        private void InitProgressView()
        {
            // Runs on the thread started by the first two constructors. Assigning progress ends
            // their first wait condition, and they then wait for the dialog's handle.
            progress = new ProgressView();
            progress.eStopValidationBtnClicked += new ProgressView.StopValidationBtnClicked(StopValidationBtnClick);
            progress.BringToFront();
            // Blocks this thread in the dialog's message loop until CloseProgressWindow closes the
            // dialog.
            progress.ShowDialog();
        }
        /// <summary>
        /// This event handle stop button click event
        /// </summary>
        /// <param name="str">System.String</param>
        private void StopValidationBtnClick(string str)
        {
            // The static flag is read before each row of the parameterless AddRowToDataGridView,
            // which stops adding rows once it is set.
            Settings.Constant.m_boolStopValidation = true;
            // Disabled so the stop link cannot be clicked again.
            progress.sysLnkStop.Enabled = false;
        }
        #region [BANKGROUND THREAD]
        /// <summary>
        /// Background thread used in this method
        /// </summary>
        private void InitBgWrker()
        {
            // Only the first call creates the worker; later calls keep the existing one with its
            // handlers.
            if (ValidateBakGrndWorkr == null)
            {
                ValidateBakGrndWorkr = new BackgroundWorker();
                // Progress reporting is enabled, but the ProgressChanged handler has an empty
                // body.
                ValidateBakGrndWorkr.WorkerReportsProgress = true;
                ValidateBakGrndWorkr.DoWork += ValidateBakGrndWorkr_DoWork;
                ValidateBakGrndWorkr.RunWorkerCompleted += ValidateBakGrndWorkr_RunWorkerCompleted;
                ValidateBakGrndWorkr.ProgressChanged += ValidateBakGrndWorkr_ProgressChanged;
            }
        }
        /// <summary>
        /// Progress handler of the background worker.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidateBakGrndWorkr_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }
        /// <summary>
        /// This method is called in Backgroung thread DoWork event.
        /// </summary>
        /// <param name="sender">System.Object</param>
        /// <param name="e">DoWorkEventArgs</param>
        private void ValidateBakGrndWorkr_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread. Init changes the grid, so once the grid has a handle it
            // runs on the grid's thread.
            if (sysDataGridMailbox.InvokeRequired)
                sysDataGridMailbox.Invoke(new MethodInvoker(Init));
            else
                Init();
            // Releases the constructor that waits for the rows; RunWorkerCompleted can't, as it
            // needs the thread that constructor blocks.
            m_objResetEvent.Set();
        }
        /// <summary>
        /// This event handler closes the progress window when the work is complete.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidateBakGrndWorkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion comes after DoWork, so the dialog closes once Init has finished or
            // failed. Init logs its own exceptions.
            CloseProgressWindow();

        }
        /// <summary>
        /// This method will close progress bar window.
        /// </summary>
        private void CloseProgressWindow()
        {
            // This delegate runs on the dialog's own thread. It closes, disposes and clears the
            // dialog there.
            MethodInvoker minvokerClose = delegate
            {
                if (progress != null)
                {
                    progress.Close();
                    progress.Dispose();
                    progress = null;
                }
            };
            // Invoke needs the dialog's handle, which is why the constructors wait for
            // IsHandleCreated before they start the worker. Invoke blocks until the dialog's
            // thread has run the delegate.
            progress.Invoke(minvokerClose);
        }

        /// <summary>
        /// THis method is used for validation of mailbox using backgroun thread.
        /// </summary>
         
        private void Init()
        {
            try
            {
                // Reloads both credential sets from GeneralSettings, because the end-edit handlers
                // leave these fields null after each edit.
                m_objExchUserCredentials = GeneralSettings.m_objExchangeUserCredentials;
                m_objO365UserCredentials = GeneralSettings.m_objO365UserCredentials;
                // Rebuilds every row from the hashtable. The parameterless overload clears the
                // shared table first, so repeated calls do not duplicate rows.
                this.AddRowToDataGridView();
               
                // The grid generates its columns when the table is bound, so sorting can only be
                // turned off here, after the rows were added.
                foreach (DataGridViewColumn _col in sysDataGridMailbox.Columns)
                {
                    _col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                sysDataGridMailbox.ReadOnly = false;
                sysDataGridMailbox.Refresh();
                // RefreshEdit reloads the current cell's value into an active editor, if there is
                // one, after the table changed.
                sysDataGridMailbox.RefreshEdit();
            }
            catch (Exception ex)
            {
                // Failures are only logged. DoWork still sets the reset event afterwards, so a
                // waiting constructor is released.
                m_objLogFile.LogDebug("MailboxMappingGridControl", " Init", ex);
            }
        }
       
        #endregion [BANKGROUND THREAD]
        /// <summary>
        /// Method to add rows into mailbox mapping grid.
        /// </summary>
        private void AddRowToDataGridView(string f_FileName)
        {
            string f_Name   =   null;
            UserCredentials f_dictMailboxToExchMailbox    =   null;
            // The new row takes the shared table's columns, but it belongs to no table until
            // Rows.Add below.
            DataRow drwRowInfo  =   Settings.GeneralSettings.m_dtMailboxInfo.NewRow();
            Type m_type   =    null;
            DataGridViewCellStyle newCellStyle =   new DataGridViewCellStyle();
            string m_strSelectedExportAs    =   GeneralSettings.m_strSelectedExportType.ToLower();
            try
            {
                // Check whether the thread calls the grid dataview's controls or other controls then it goes inside
                if ( !(sysDataGridMailbox.InvokeRequired ) )
                {

                    // The key is the source mailbox name. If it is missing, the credentials stay
                    // null, reading UserName throws, and the catch below logs the exception
                    // without adding a row.
                    m_dictSorMailboxDestMailbox.TryGetValue(f_FileName, out f_dictMailboxToExchMailbox);

                    f_Name  =   f_dictMailboxToExchMailbox.UserName;
                    f_bIsValidMailbox = false;
                    // The mailbox is validated before the row is added, so the image in the
                    // Validate column already reflects the result.
                    f_bIsValidMailbox = validateMailbox(f_Name, m_strSelectedExportAs);

                    Font    oFont   =   new Font("Segoe UI", 8.25f);
                    newCellStyle.Font   =   new Font(oFont, FontStyle.Strikeout);
                    

                    string fileName = null;
                    // The file path comes from a second map under the same key. A missing or empty
                    // path leaves column 0 as DBNull.
                    m_dictMailboxNames_FilePath.TryGetValue(f_FileName, out fileName);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        drwRowInfo[0]   =   fileName;
                    }

                    // Column 1 gets the source mailbox, used later as the key for stored
                    // credentials, and column 2 gets the destination user name.
                    drwRowInfo[1]   =     f_FileName;
                    drwRowInfo[2]   =     f_Name;
                    // The image reflects the synchronous result of validateMailbox above.
                    if (f_bIsValidMailbox)
                    {
                        drwRowInfo["Validate"]   =     Resources.valid;
                    }
                    else
                    {
                        drwRowInfo["Validate"]   =      Resources.Invalid;
                    }

                    // Each call adds one row to the shared table and binds the grid to that table
                    // again.
                    Settings.GeneralSettings.m_dtMailboxInfo.Rows.Add(drwRowInfo);

                    sysDataGridMailbox.DataSource       =   Settings.GeneralSettings.m_dtMailboxInfo;
                    


                    
                    
                }
                else
                {
                    sysDataGridMailbox.Invoke(new m_AddRowToDataGridView(AddRowToDataGridView), new object[] { f_Name });
                }

                // Runs the end-edit path for column 2 of row 0. That path validates the row again,
                // styles it through SetValidatingImageToGrid and raises ExportBtnVisible1.
                sysDataGridMailbox_CellEndEdit(sysDataGridMailbox, new DataGridViewCellEventArgs(2, 0));

             
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown, so the constructor's loop goes on with
                // the next key.
                m_objLogFile.LogDebug("MailboxMappingGridControl"," AddRowToDataGridView",e);
            }
        }
        /// <summary>
        /// Method to add rows into mailbox mapping grid goes inside for live exchange.
        /// </summary>
        private void AddRowToDataGridView()
        {
            string f_strLiveExchangeMailboxName     =   null;
            string f_Name       =   null;
            UserCredentials f_dictMailboxToExchMailbox = null;
            int iIndex = 0;
            Type m_type = null;
            DataRow drwRowInfo  =   null;
            DataGridViewCellStyle newCellStyle = new DataGridViewCellStyle();
            try
            {
                    // Clearing first makes each call a full rebuild from the hashtable. The clear
                    // happens before any move to the grid's thread.
                    Settings.GeneralSettings.m_dtMailboxInfo.Clear();
                    if (!(sysDataGridMailbox.InvokeRequired))
                    {

                        Font oFont = new Font("Segoe UI", 8.25f);
                        newCellStyle.Font = new Font(oFont, FontStyle.Strikeout);

                        foreach (DictionaryEntry oDict in m_MailboxNameHashMap)
                        {

                            // Checked before each row, so a stop from the progress dialog keeps
                            // the rows already added and skips the rest.
                            if (Settings.Constant.m_boolStopValidation)
                                break;

                            // Each hashtable value must be a MailBoxReaderMap. Any other type
                            // makes the cast throw, which ends the loop through the catch below.
                            MailBoxReaderMap objMailboxReaderMap = (MailBoxReaderMap)oDict.Value;

                            drwRowInfo = Settings.GeneralSettings.m_dtMailboxInfo.NewRow();

                            drwRowInfo[0] = objMailboxReaderMap.FilePath;
                            drwRowInfo[1] = objMailboxReaderMap.MailboxName;

                            // Without CSV input, the destination gets a placeholder. The end-edit
                            // handlers skip storing credentials while column 2 still contains
                            // "<Enter".
                            if (Settings.GeneralSettings.m_strExchUseCSV)
                            {
                                // The key is the upper-cased file path and mailbox name joined by
                                // a comma. Example: the path c:\data\a.pst and the mailbox Sales
                                // give C:\DATA\A.PST,SALES. Without a match, column 2 stays empty.
                                m_dictSorMailboxDestMailbox.TryGetValue(objMailboxReaderMap.FilePath.ToUpper() + "," + objMailboxReaderMap.MailboxName.ToUpper(), out f_dictMailboxToExchMailbox);
                                if (f_dictMailboxToExchMailbox != null)
                                {
                                    f_Name = f_dictMailboxToExchMailbox.UserName;
                                    drwRowInfo[2] = f_Name;
                                    // The password column exists only without impersonation.
                                    if (drwRowInfo.Table.Columns.Contains("Account Password"))
                                        drwRowInfo["Account Password"] = f_dictMailboxToExchMailbox.UserPass;
                                }
                            }
                            else
                                drwRowInfo[2] = "<Enter mailbox name here>";
                            
                            // The Unknown image goes into the Validate column. That column is 3
                            // under impersonation and 4 when a password column comes before it.
                            if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                            {
                                if (Settings.GeneralSettings.m_useImpersonationExch)
                                    drwRowInfo[3] = Resources.Unknown;
                                else
                                    drwRowInfo[4] = Resources.Unknown;
                            }
                            else
                            if (ExportOptionView.ExpAs == Settings.ExportAs.Office365)
                            {
                                
                                if(Settings.GeneralSettings.m_UseImpersonationO365)
                                    drwRowInfo[3] = Resources.Unknown;
                                else
                                {
                                    drwRowInfo[4] = Resources.Unknown;
                                }
                            }

                            sysDataGridMailbox.Refresh();
                            drwRowInfo["ReaderId_MailboxId"] = objMailboxReaderMap.Reader_MailboxID;
                            Settings.GeneralSettings.m_dtMailboxInfo.Rows.Add(drwRowInfo);
                            // Binding again after each row makes the grid regenerate its columns,
                            // which is why the hidden columns are hidden by name on every pass.
                            sysDataGridMailbox.DataSource = Settings.GeneralSettings.m_dtMailboxInfo;
                            sysDataGridMailbox.Columns["ReaderId_MailboxId"].Visible = false;

                            // The SMTP column exists only for LIVE EXCHANGE, which is the same
                            // test getEmptyDataTable uses. Under any other mode the lookup by name
                            // finds no column.
                            if(Settings.GeneralSettings.m_strSelectedExportType == "LIVE EXCHANGE")
                                sysDataGridMailbox.Columns["User SMTP Address"].Visible = false;

                            // For CSV input, each row is validated right after it is added. iIndex
                            // counts the rows added in this pass, which equals the new row's index
                            // because the table was cleared at the start. Office 365 passes column
                            // 3 and Exchange passes column 2.
                            if (ExportOptionView.ExpAs == Settings.ExportAs.Office365 && GeneralSettings.m_strExchUseCSV)
                            {
                                sysDataGridMailbox_CellEndEdit(sysDataGridMailbox, new DataGridViewCellEventArgs(3, iIndex));
                                iIndex++;
                            }
                            else if(ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE && GeneralSettings.m_strExchUseCSV)
                            {
                                // Makes the new row's name cell current before its end-edit runs.
                                sysDataGridMailbox.CurrentCell  =   sysDataGridMailbox[2, iIndex];
                                sysDataGridMailbox_CellEndEdit(sysDataGridMailbox, new DataGridViewCellEventArgs(sysDataGridMailbox.Columns[2].Index, iIndex));
                                var _tag    =   sysDataGridMailbox[3, 0].Tag;
                                iIndex++;
                            }


                        }


                        
                          

                    }
                    else
                    {
                        // Called from another thread, the method runs itself again on the grid's
                        // thread and waits for it.
                        sysDataGridMailbox.Invoke(new m_AddRowToDataGridView(AddRowToDataGridView));
                    }

                   
                
                
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " AddRowToDataGridView", ex);
            }
        }


        /// <summary>
        /// Cell formatting handler of the mailbox grid.
        /// </summary>
        private void sysDataGridMailbox_CellFormatting(object sender,DataGridViewCellFormattingEventArgs e)
        {
        }
        #region PRIVATE variables
        /// <summary>
        /// Carries the last validation result from the validating code to SetValidatingImageToGrid,
        /// which reads this field and not a parameter. The end-edit handlers set it back to false
        /// after use.
        /// </summary>
        bool f_bIsValidMailbox = false;

        /// <summary>
        /// This variable declare server IP.
        /// </summary>
        private string m_strServerIP = "";

        /// <summary>
        /// This variable declare activedirectory IP.
        /// </summary>
        private string m_strActivDirIP = "";

        /// <summary>
        /// This variable declare exchange version.
        /// </summary>
        private ExchangeVersion m_strExchangVersion;
        #endregion PRIVATE variables
        #region [Validate mailbox using IEWSManager and IADManager]
        /// <summary>
        /// Validates a destination mailbox synchronously with the stored credentials of the current
        /// target. The work runs on a pool thread while the caller waits.
        /// </summary>
        private bool validateMailbox(string f_Mailbox,string p_strExportAs)
        {
            // The parameter object carries the result flag and the done event between this thread
            // and the pool thread.
            ValidateUserParam obj   =   new ValidateUserParam();
            try
            {
                // On first use the presenter is built from the stored credentials, with
                // SamAccountName set to the mailbox. After that, only the SamAccountName of the
                // presenter's own credentials changes.
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    if (f_objUserValidationControlPresenter == null)
                    {
                        m_objExchUserCredentials.SamAccountName     =   f_Mailbox;
                        f_objUserValidationControlPresenter = new UserValidationControlPresenter(m_objExchUserCredentials, ExportOptionView.ExpAs);
                    }
                    else
                    {
                        f_objUserValidationControlPresenter.m_objExchangeUserCredentials.SamAccountName = f_Mailbox;
                    }
                }
                else
                {
                    if (f_objUserValidationControlPresenter == null)
                    {
                        m_objO365UserCredentials.SamAccountName     =   f_Mailbox;
                        f_objUserValidationControlPresenter = new UserValidationControlPresenter(m_objO365UserCredentials, ExportOptionView.ExpAs);
                    }
                    else
                    {
                        f_objUserValidationControlPresenter.m_objO365UserCredentials.SamAccountName = f_Mailbox;
                    }
                }
                    
                    // Starts false, so the mailbox counts as invalid unless ValidateUser sets the
                    // flag.
                    obj.m_blResult = false;
                   

                    obj.m_objDone = new ManualResetEvent(false);
               
                    //thread invoke for validating readind grid
                    ThreadPool.QueueUserWorkItem(new WaitCallback(f_objUserValidationControlPresenter.ValidateUser), obj);
                    // Blocks the calling thread until ValidateUser sets the event, and the result
                    // is read only after that. Called from the end-edit handlers, this holds the
                    // grid's thread for the whole check.
                    obj.m_objDone.WaitOne();
                    
                }
                catch (Exception)
                {
                }
              
                // Exceptions, including one from a null credentials object, are swallowed, and the
                // flag is returned as it stands.
                return obj.m_blResult;
        }

        /// <summary>
        /// Same flow as the two-argument overload, but it also hands the grid row index to the
        /// presenter and logs exceptions.
        /// </summary>
        private bool validateMailbox(string f_Mailbox, string p_strExportAs, int p_intRowIndex)
        {
            ValidateUserParam obj = new ValidateUserParam();
            try
            {
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    if (f_objUserValidationControlPresenter == null)
                    {
                        m_objExchUserCredentials.SamAccountName = f_Mailbox;
                        f_objUserValidationControlPresenter = new UserValidationControlPresenter(m_objExchUserCredentials, ExportOptionView.ExpAs);
                    }
                    else
                    {
                        f_objUserValidationControlPresenter.m_objExchangeUserCredentials.SamAccountName = f_Mailbox;
                    }
                }
                else
                {
                    if (f_objUserValidationControlPresenter == null)
                    {
                        m_objO365UserCredentials.SamAccountName = f_Mailbox;
                        f_objUserValidationControlPresenter = new UserValidationControlPresenter(m_objO365UserCredentials, ExportOptionView.ExpAs);
                    }
                    else
                    {
                        f_objUserValidationControlPresenter.m_objO365UserCredentials.SamAccountName = f_Mailbox;
                    }
                    }
               
                obj.m_blResult = false;


                obj.m_objDone = new ManualResetEvent(false);
                // The row index reaches ValidateUser inside the parameter object; no other
                // overload sets it.
                obj.m_RowIndex = p_intRowIndex;
                //thread invoke for validating readind grid
                ThreadPool.QueueUserWorkItem(new WaitCallback(f_objUserValidationControlPresenter.ValidateUser), obj);
                obj.m_objDone.WaitOne();

            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " validateMailbox", ex);
            }

            return obj.m_blResult;
        }


        /// <summary>
        /// Validates with credentials supplied by the caller, as the end-edit handlers do with the
        /// credentials stored for a row. It builds a new presenter each time and keeps it in the
        /// shared field, so the other overloads reuse it later.
        /// </summary>
        private bool validateMailbox(string f_DestinationMailbox, string p_strExportAs, ExchangeUserCredentials p_O365UserCredentials)
        {
            ValidateUserParam m_objValidateUserParam = new ValidateUserParam();
            try
            {
                f_objUserValidationControlPresenter = new UserValidationControlPresenter(p_O365UserCredentials, ExportOptionView.ExpAs);

                // The mailbox goes into the credentials member of the new presenter that matches
                // the current target.
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                    f_objUserValidationControlPresenter.m_objExchangeUserCredentials.SamAccountName = f_DestinationMailbox;
                else
                    f_objUserValidationControlPresenter.m_objO365UserCredentials.SamAccountName = f_DestinationMailbox;

                m_objValidateUserParam.m_blResult = false;

                m_objValidateUserParam.m_objDone = new ManualResetEvent(false);

                ThreadPool.QueueUserWorkItem(new WaitCallback(f_objUserValidationControlPresenter.ValidateUser), m_objValidateUserParam);
                m_objValidateUserParam.m_objDone.WaitOne();
                return m_objValidateUserParam.m_blResult;
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " validateMailbox", ex);
            }

            // Reached only after an exception; returns the flag as it stood when the failure
            // occurred.
            return m_objValidateUserParam.m_blResult;

        }
        #endregion

        #region [Events]
        /// <summary>
        /// Event for the custom edit control pop up.
        /// </summary>
        private void sysDataGridMailbox_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Off the grid's thread, BeginInvoke queues the setup and returns without waiting
                // for it.
                if (sysDataGridMailbox.InvokeRequired)
                {
                    sysDataGridMailbox.BeginInvoke(new DataGridCellBeginEdit(_CellBeginEdit), e);
                }
                else
                    _CellBeginEdit(e);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " sysDataGridMailbox_CellBeginEdit", ex);
            }
        }
        /// <summary>
        /// Event for the custom edit control pop up.
        /// </summary>
        private void _CellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // The grid is disabled while the cell value is swapped and enabled again at the
                // end.
                sysDataGridMailbox.Enabled	=	false;
                // In a password cell the Tag holds the clear text while Value shows bullets.
                // Copying the Tag into Value lets the editor start from the real password. The
                // break means the loop body runs at most once.
                if (sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Tag != null)
                for (; sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Tag != null;)
                {
                    sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value = sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Tag;
                    break;
                }
                if (!sysDataGridMailbox.Enabled)
                    sysDataGridMailbox.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
      


        /// <summary>
        /// Event for the custom edit control pop up.
        /// </summary>
        private void sysDataGridMailbox_EditingControlShowing(object sender,DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
               
                // The current cell is the one being edited. Column 3 is the password column only
                // when the target uses no impersonation.
                int iColumnIndex = sysDataGridMailbox.CurrentCell.ColumnIndex;

                if (iColumnIndex == 3)
                {
                    if (ExportOptionView.ExpAs == Settings.ExportAs.Office365 && !Settings.GeneralSettings.m_UseImpersonationO365)
                    {
                        try
                        {
                            // If the editor is not a TextBox, the cast yields null and the next
                            // line throws, which the inner catch logs.
                            TextBox txtControl = e.Control as TextBox;
                            txtControl.UseSystemPasswordChar = true;
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogDebug("MailboxMappingGridControl", " sysDataGridMailbox_EditingControlShowing", ex);
                        }
                    }
                    else if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                    {
                        if (!GeneralSettings.m_useImpersonationExch)
                        {
                            try
                            {
                                TextBox txtControl = e.Control as TextBox;
                                txtControl.UseSystemPasswordChar = true;
                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.LogDebug("MailboxMappingGridControl", " sysDataGridMailbox_EditingControlShowing", ex);
                            }
                        }
                    }
                }
                else
                {
                    // The grid reuses one TextBox editor across its text cells, so the password
                    // flag set for column 3 must be cleared here, or other cells would show masked
                    // text too.
                    TextBox txtControl = e.Control as TextBox;
                    if (txtControl != null)
                    {
                        txtControl.UseSystemPasswordChar = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " sysDataGridMailbox_EditingControlShowing", ex);
            }
        }
      
        #region [Event handlers for CellEndEdit]
        /// <summary>
        /// This method invokes CellEndEdit event
        /// </summary>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void dummySysDataGridMailbox_CellEndEdit(DataGridViewCellEventArgs e)
        {
            string strFilePath = "", strUserName = "", strExportAs = "";
            // Off the grid's thread, BeginInvoke queues
            // dummySysDataGridMailbox_CellEndEditClicked. On it, the method is called directly.
            if (sysDataGridMailbox.InvokeRequired)
            {
                sysDataGridMailbox.BeginInvoke(new SysDataGridCellEndEdit(dummySysDataGridMailbox_CellEndEditClicked), e);
            }
            else
            {
                dummySysDataGridMailbox_CellEndEditClicked(e);
            }
        }

        private void dummySysDataGridMailbox_CellEndEditClicked(DataGridViewCellEventArgs e)
        {
            string strFilePath = "", strUserName = "", strExportAs = "";
            try
            {
                strExportAs = GeneralSettings.m_strSelectedExportType.ToLower();

                // The grid stays disabled while credentials are stored and validated.
                sysDataGridMailbox.Enabled = false;

                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    // Under impersonation only the destination name is needed. Otherwise the
                    // password cell's current Value is copied into its Tag and used as the
                    // password.
                    if (GeneralSettings.m_useImpersonationExch)
                        strUserName = sysDataGridMailbox[2, e.RowIndex].Value.ToString();
                    else
                    {
                        sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[3, e.RowIndex].Value;
                        strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();
                    }

                    try
                    {
                        if (String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEndEditClicked", ex);
                    }


                    // Credentials are rebuilt when a password was read or when no working
                    // credentials exist.
                    if (m_objExchUserCredentials == null || strFilePath != "")
                    {
                        try
                        {
                            if (String.IsNullOrEmpty(strFilePath))
                                strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();



                            m_objExchUserCredentials = new ExchangeUserCredentials();

                            // The source mailbox in column 1 is the key under which the
                            // credentials are stored.
                            string _MailboxName = sysDataGridMailbox[1, e.RowIndex].Value.ToString();

                            // Credentials are stored only when column 2 holds a real name: not
                            // empty and not the placeholder containing "<Enter".
                            if(!String.IsNullOrEmpty(sysDataGridMailbox[2, e.RowIndex].Value.ToString()) && !sysDataGridMailbox[2, e.RowIndex].Value.ToString().Contains("<Enter"))
                            {

                                m_objExchUserCredentials.UserAdmin      =   new Credentials(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strFilePath);
                                m_objExchUserCredentials.ExchangeServerIP   =   m_strServerIP;
                                m_objExchUserCredentials.ExchangeActDirIP   =   m_strActivDirIP;
                                m_objExchUserCredentials.ExchangeVersion    =   m_strExchangVersion;



                                // Remove followed by Add replaces an existing entry, so the
                                // dictionary holds the latest credentials for each source mailbox.
                                if (!Settings.GeneralSettings.m_dictMbName_O365Object.ContainsKey(_MailboxName))
                                    Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objExchUserCredentials);
                                else
                                {

                                    Settings.GeneralSettings.m_dictMbName_O365Object.Remove(_MailboxName);
                                    if (m_objExchUserCredentials != null)
                                        Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objExchUserCredentials);

                                }


                                

                            }

                            // Cleared after storing, so the next edit meets the null test above
                            // again.
                            m_objExchUserCredentials = null;
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEndEditClicked", ex);
                        }

                    }
                }
                else if (ExportOptionView.ExpAs == Settings.ExportAs.Office365)
                {
                    if (GeneralSettings.m_UseImpersonationO365)
                    {
                        if (e.ColumnIndex == 2)
                            strUserName = sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value.ToString();


                    }
                    else
                    {
                        if (e.ColumnIndex == 2)
                            strUserName = sysDataGridMailbox[2, e.RowIndex].Value.ToString();
                        else
                        {
                            sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[3, e.RowIndex].Value;
                            strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();
                        }

                        // Credentials are stored when a password was just read, or when the Tag of
                        // the password cell already holds one.
                        if ((m_objO365UserCredentials == null && !String.IsNullOrEmpty(strFilePath)) || !String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                        {
                            if (String.IsNullOrEmpty(strFilePath))
                                strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();

                            m_objO365UserCredentials = new ExchangeUserCredentials();


                            string _MailboxName     =   sysDataGridMailbox[1, e.RowIndex].Value.ToString();

                            if (!String.IsNullOrEmpty(sysDataGridMailbox[2, e.RowIndex].Value.ToString()) && !sysDataGridMailbox[2, e.RowIndex].Value.ToString().Contains("<Enter"))
                            {
                                m_objO365UserCredentials.UserAdmin  =   new Credentials(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strFilePath);


                                if (!Settings.GeneralSettings.m_dictMbName_O365Object.ContainsKey(_MailboxName))
                                    Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objO365UserCredentials);
                                else
                                {

                                    Settings.GeneralSettings.m_dictMbName_O365Object.Remove(_MailboxName);
                                    if (m_objO365UserCredentials != null)
                                        Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objO365UserCredentials);

                                }

                            }

                            m_objO365UserCredentials                =   null;
                        }


                    }

                }

                Font oFont = new Font("Segoe UI", 8.25f);
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    if (GeneralSettings.m_useImpersonationExch)
                    {

                        f_bIsValidMailbox = false;
                        f_bIsValidMailbox = validateMailbox(strUserName, strExportAs);
                    }
                    else
                    {
                        ExchangeUserCredentials _objExUserCredentialTemp = null;
                        Object _objObjectTemp = null;



                        // Looks up the credentials stored above by the row's source mailbox. If
                        // none were stored, nothing is validated and the result stays false.
                        Settings.GeneralSettings.m_dictMbName_O365Object.TryGetValue(sysDataGridMailbox[1, e.RowIndex].Value.ToString(), out _objObjectTemp);

                        _objExUserCredentialTemp = (ExchangeUserCredentials)_objObjectTemp;


                        if (_objObjectTemp != null)
                        {
                            f_bIsValidMailbox = false;

                            string strPass = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();
                            // The bullets keep the password's length, so a seven-character
                            // password shows seven bullets. The clear text stays in the Tag read
                            // just before.
                            sysDataGridMailbox[3, e.RowIndex].Value = new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length); ;
                            sysDataGridMailbox[4, e.RowIndex].Value = Resources.loading1;

                            // An empty password skips validation, so the result stays false.
                            if (!String.IsNullOrEmpty(strPass))
                                f_bIsValidMailbox = validateMailbox(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strExportAs, _objExUserCredentialTemp);

                            // Copies this row's admin credentials into the global credentials
                            // object of the current target.
                            if (!GeneralSettings.m_useImpersonationExch)
                            {
                                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                                {
                                    Settings.GeneralSettings.m_objExchangeUserCredentials.UserAdmin = _objExUserCredentialTemp.UserAdmin;
                                }
                                else
                                {
                                    Settings.GeneralSettings.m_objO365UserCredentials.UserAdmin = _objExUserCredentialTemp.UserAdmin;
                                }
                            }
                        }
                    }

                }
                else
                {
                    if (GeneralSettings.m_UseImpersonationO365)
                    {
                        f_bIsValidMailbox = false;
                        f_bIsValidMailbox = validateMailbox(strUserName, strExportAs);

                    }
                    else
                    {
                        ExchangeUserCredentials _objExUserCredentialTemp = null;
                        Object _objObjectTemp = null;



                        Settings.GeneralSettings.m_dictMbName_O365Object.TryGetValue(sysDataGridMailbox[1, e.RowIndex].Value.ToString(), out _objObjectTemp);

                        _objExUserCredentialTemp = (ExchangeUserCredentials)_objObjectTemp;


                        if (_objObjectTemp != null)
                        {
                            f_bIsValidMailbox = false;
                            string strPass = null;

                            strPass = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();


                            sysDataGridMailbox[3, e.RowIndex].Value = new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                            sysDataGridMailbox[4, e.RowIndex].Value = Resources.loading1;

                            if (!String.IsNullOrEmpty(strPass))
                                f_bIsValidMailbox = validateMailbox(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strExportAs, _objExUserCredentialTemp);

                            if (!GeneralSettings.m_useImpersonationExch)
                            {

                                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                                {
                                    Settings.GeneralSettings.m_objExchangeUserCredentials.UserAdmin = _objExUserCredentialTemp.UserAdmin;
                                }
                                else
                                {
                                    Settings.GeneralSettings.m_objO365UserCredentials.UserAdmin = _objExUserCredentialTemp.UserAdmin;
                                }
                            }
                        }
                    }
                }

                // Applies the result to the row: fonts, password masking and the Validate image.
                SetValidatingImageToGrid(e, oFont);

                // Reset so that a later call does not pick up this result.
                f_bIsValidMailbox = false;

                // Processes pending window messages, so the grid can repaint with the new image
                // before it is enabled again.
                Application.DoEvents();
                if (!sysDataGridMailbox.Enabled)
                    sysDataGridMailbox.Enabled = true;

            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEndEditClicked", ex);
            }
        }

        /// <summary>
        /// This method invokes CellEndEdit event
        /// </summary>
        /// <param name="e">DataGridViewCellEventArgs</param>
        private void sysDataGridMailbox_CellEndEdit(object sender,DataGridViewCellEventArgs e)
        {
            try
            {
                // This is the handler the designer wires to CellEndEdit, and AddRowToDataGridView
                // also calls it directly for new rows. Off the grid's thread it queues the work
                // with BeginInvoke and returns at once.
                if (sysDataGridMailbox.InvokeRequired)
                {
                    sysDataGridMailbox.BeginInvoke(new DataGridCellEndEdit(SysDataGridMailbox_CellEnd_EditCliecked), e);
                }
                else
                    SysDataGridMailbox_CellEnd_EditCliecked(e);
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEndEditClicked", ex);
            }
        }
        /// <summary>
        /// First this method check that mailbox is valid or not, after validation.
        /// It set UserImage to grid.
        /// </summary>
        private void SysDataGridMailbox_CellEnd_EditCliecked(DataGridViewCellEventArgs e)
        {
            string strFilePath = "";
            string strUserName = "";
            try
            {
                try
                {

                    
                    string strExportAs = GeneralSettings.m_strSelectedExportType.ToLower();
                    // Disabling blocks further edits while the handler runs synchronous
                    // validations. The finally block enables the grid again whatever happens.
                    sysDataGridMailbox.Enabled = false;
                    if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                    {
                        try
                        {
                            if (GeneralSettings.m_useImpersonationExch)
                            {
                                // The trimmed name is also written back, so the cell shows exactly
                                // what is validated. For example, " box1 " becomes "box1".
                                strUserName = sysDataGridMailbox[2, e.RowIndex].Value.ToString().Trim();
                                sysDataGridMailbox[2, e.RowIndex].Value = sysDataGridMailbox[2, e.RowIndex].Value.ToString().Trim();

                            }
                            else
                            {
                                // The Tag must get the clear password before the Value is masked
                                // further down. Otherwise validation would receive bullets. A
                                // name edit keeps a Tag already taken, as the Value may be masked.
                                if (e.ColumnIndex != 2 || sysDataGridMailbox[3, e.RowIndex].Tag == null)
                                    sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[3, e.RowIndex].Value;
                                // From here on, strFilePath holds the clear password taken from
                                // the Tag.
                                strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();

                            }

                            // Under impersonation strFilePath stays empty, so this block runs only
                            // when the working credentials are null; that is always the case after
                            // an earlier edit cleared them.
                            if (m_objExchUserCredentials == null || strFilePath != "")
                            {
                                if (String.IsNullOrEmpty(strFilePath))
                                    strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();

                                // A fresh object for each edit. It holds this row's name and
                                // password plus the server address, directory address and version
                                // the constructor captured.
                                m_objExchUserCredentials = new ExchangeUserCredentials();
                                string _MailboxName = sysDataGridMailbox[1, e.RowIndex].Value.ToString();
                                // The placeholder and an empty name are skipped, so no credentials
                                // are stored for rows without a real destination.
                                if (!String.IsNullOrEmpty(sysDataGridMailbox[2, e.RowIndex].Value.ToString()) && !sysDataGridMailbox[2, e.RowIndex].Value.ToString().Contains("<Enter"))
                                {
                                    m_objExchUserCredentials.UserAdmin = new Credentials(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strFilePath);
                                    m_objExchUserCredentials.ExchangeServerIP = m_strServerIP;
                                    m_objExchUserCredentials.ExchangeActDirIP = m_strActivDirIP;
                                    m_objExchUserCredentials.ExchangeVersion = m_strExchangVersion;



                                    // Remove followed by Add overwrites any earlier entry for the
                                    // same source mailbox.
                                    if (!Settings.GeneralSettings.m_dictMbName_O365Object.ContainsKey(_MailboxName))
                                        Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objExchUserCredentials);
                                    else
                                    {

                                        Settings.GeneralSettings.m_dictMbName_O365Object.Remove(_MailboxName);
                                        if (m_objExchUserCredentials != null)
                                            Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objExchUserCredentials);

                                    }


                                }

                                // Cleared so the null test above holds again on the next edit.
                                m_objExchUserCredentials = null;

                            }
                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEnd_EditCliecked", ex);
                        }


                    }
                    else if(ExportOptionView.ExpAs == Settings.ExportAs.Office365)
                    {
                        try
                        {
                            // Under impersonation the name is read from column 2 whatever column
                            // was edited.
                            if (GeneralSettings.m_UseImpersonationO365)
                            {
                                strUserName = sysDataGridMailbox[2, e.RowIndex].Value.ToString();
                            
                            }
                            else
                            {
                                // A name edit keeps the existing Tag; a password edit first copies
                                // the new Value into the Tag.
                                if (e.ColumnIndex == 2)
                                    strUserName = sysDataGridMailbox[2, e.RowIndex].Value.ToString();
                                else
                                {
                                    sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[3, e.RowIndex].Value;
                                    strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();
                                }
                                

                                // Credentials are stored when a password was just read or the Tag
                                // already holds one, so a name edit after a password edit reuses
                                // that password. The Tag null test covers rows that never had a
                                // password entered.
                                if ((m_objO365UserCredentials == null && !String.IsNullOrEmpty(strFilePath)) || (sysDataGridMailbox[3, e.RowIndex].Tag != null && !String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString())))
                                {
                                    if (String.IsNullOrEmpty(strFilePath))
                                        strFilePath = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();

                                    m_objO365UserCredentials                =   new ExchangeUserCredentials();
                                    string _MailboxName                     =   sysDataGridMailbox[1, e.RowIndex].Value.ToString();



                                    if (!String.IsNullOrEmpty(sysDataGridMailbox[2, e.RowIndex].Value.ToString()) && !sysDataGridMailbox[2, e.RowIndex].Value.ToString().Contains("<Enter"))
                                    {
                                        m_objO365UserCredentials.UserAdmin      =   new Credentials(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strFilePath);


                                        if (!Settings.GeneralSettings.m_dictMbName_O365Object.ContainsKey(_MailboxName))
                                            Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objO365UserCredentials);
                                        else
                                        {
                                            Settings.GeneralSettings.m_dictMbName_O365Object.Remove(_MailboxName);
                                            if (m_objO365UserCredentials != null)
                                                Settings.GeneralSettings.m_dictMbName_O365Object.Add(_MailboxName, m_objO365UserCredentials);

                                        }
                                    }

                                    m_objO365UserCredentials                =   null;

                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEnd_EditCliecked", ex);
                        }
                    }

                    // Font family and size for the result styles. SetValidatingImageToGrid builds
                    // underline and strikeout fonts from it.
                    Font oFont = new Font("Segoe UI", 8.25f);
                    if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                    {
                        if (GeneralSettings.m_useImpersonationExch)
                        {


                            f_bIsValidMailbox = false;

                            sysDataGridMailbox.Enabled = false;
                            // Exchange with impersonation uses the row-index overload. It shares
                            // its presenter with the other overloads.
                            f_bIsValidMailbox = validateMailbox(strUserName, strExportAs, e.RowIndex);

                        }
                        else
                        {
                            ExchangeUserCredentials _objExUserCredentialTemp    =   null;
                            Object _objObjectTemp                               =   null;



                            // Looks up the credentials stored above by the row's source mailbox.
                            // If none exist, for instance for a placeholder name, no validation
                            // runs and the result stays false.
                            Settings.GeneralSettings.m_dictMbName_O365Object.TryGetValue(sysDataGridMailbox[1, e.RowIndex].Value.ToString(), out _objObjectTemp);

                            _objExUserCredentialTemp    =   (ExchangeUserCredentials)_objObjectTemp;


                            if (_objObjectTemp != null)
                            {
                                f_bIsValidMailbox       =   false;

                                // The clear password is read from the Tag before the next line
                                // masks the Value.
                                string strPass          =   sysDataGridMailbox[3, e.RowIndex].Tag.ToString();
                                sysDataGridMailbox[3, e.RowIndex].Value     =   new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length); ;
                                // The loading image stays in the Validate column until
                                // SetValidatingImageToGrid replaces it.
                                sysDataGridMailbox[4, e.RowIndex].Value     =   Resources.loading1;

                                // With an empty password, validation is skipped and the mailbox
                                // counts as invalid.
                                if (!String.IsNullOrEmpty(strPass))
                                    f_bIsValidMailbox = validateMailbox(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strExportAs, _objExUserCredentialTemp);

                                // For Exchange the row's admin credentials go into the global
                                // settings whether or not validation succeeded.
                                if (!GeneralSettings.m_useImpersonationExch)
                                {
                                    if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                                    {
                                        Settings.GeneralSettings.m_objExchangeUserCredentials.UserAdmin     =   _objExUserCredentialTemp.UserAdmin;
                                    }
                                    else
                                    {
                                        Settings.GeneralSettings.m_objO365UserCredentials.UserAdmin         =   _objExUserCredentialTemp.UserAdmin;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        if (GeneralSettings.m_UseImpersonationO365)
                        {
                            f_bIsValidMailbox = false;
                            f_bIsValidMailbox = validateMailbox(strUserName, strExportAs);

                        }
                        else
                        {
                            ExchangeUserCredentials _objExUserCredentialTemp    =   null;
                            Object _objObjectTemp                               =   null;



                            Settings.GeneralSettings.m_dictMbName_O365Object.TryGetValue(sysDataGridMailbox[1, e.RowIndex].Value.ToString(), out _objObjectTemp);

                            _objExUserCredentialTemp                            =   (ExchangeUserCredentials)_objObjectTemp;


                            if (_objObjectTemp != null)
                            {
                                f_bIsValidMailbox                           =   false;
                                string strPass                              =   null;
                                strPass = sysDataGridMailbox[3, e.RowIndex].Tag.ToString();


                                sysDataGridMailbox[3, e.RowIndex].Value             =   new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                                sysDataGridMailbox[4, e.RowIndex].Value             =   Resources.loading1;

                                if (!String.IsNullOrEmpty(strPass))
                                    f_bIsValidMailbox = validateMailbox(sysDataGridMailbox[2, e.RowIndex].Value.ToString(), strExportAs, _objExUserCredentialTemp);

                                // For Office 365 the global admin credentials are replaced only
                                // after a successful validation.
                                if (!GeneralSettings.m_useImpersonationExch && f_bIsValidMailbox)
                                {

                                    if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                                    {
                                        Settings.GeneralSettings.m_objExchangeUserCredentials.UserAdmin     =   _objExUserCredentialTemp.UserAdmin;
                                    }
                                    else
                                    {
                                        Settings.GeneralSettings.m_objO365UserCredentials.UserAdmin         =   _objExUserCredentialTemp.UserAdmin;
                                    }
                                }
                            }
                        }
                    }

                    // Styles the row from f_bIsValidMailbox, which still holds this edit's result.
                    SetValidatingImageToGrid(e, oFont);

                    if (!sysDataGridMailbox.Enabled)
                        sysDataGridMailbox.Enabled = true;

                    // Reports the result to subscribers. For Office 365, SetValidatingImageToGrid
                    // has already raised the event with the same value.
                    ExportBtnVisible1(f_bIsValidMailbox);

                    // Reset only after both the styling and the event have used the result.
                    f_bIsValidMailbox   =   false;
                    sysDataGridMailbox.Refresh();
                }
                catch (Exception ex)
                {
                    m_objLogFile.LogDebug("MailboxMappingGridControl", " SysDataGridMailbox_CellEnd_EditCliecked", ex);
                }
            }
            finally
            {
                // Runs even when a step above threw, so the grid is not left disabled.
                if (sysDataGridMailbox != null)
                if (!sysDataGridMailbox.Enabled)
                    sysDataGridMailbox.Enabled = true;
            }
        }

        #endregion [Event handlers for CellEndEdit]

        /// <summary>
        /// Method to set user image.
        /// </summary>
        private void SetValidatingImageToGrid(DataGridViewCellEventArgs e,Font newFont)
        {
            try
            {
                // Which cells get styled depends on the layout: under impersonation Validate is
                // column 3; without it the password is 3 and Validate is 4. Valid results get
                // underlined fonts and the valid image, invalid ones strikeout fonts and the
                // Invalid image, and the Validate cell's Tag gets matching text.
                if (ExportOptionView.ExpAs == Settings.ExportAs.EXCHANGE)
                {
                    if (GeneralSettings.m_useImpersonationExch)
                    {
                        if (f_bIsValidMailbox)
                        {
                            try
                            {
                               
                                if (GeneralSettings.m_useImpersonationExch)
                                {
                                    string strColumnName = sysDataGridMailbox.Columns[e.ColumnIndex].Name;



                                    // Called for the Validate column, the font goes on the name
                                    // cell to its left. Called for name column 2, the font goes on
                                    // that cell and the image on column 3.
                                    if ((sysDataGridMailbox.Columns[e.ColumnIndex].Name == "Validate"))
                                    {
                                        sysDataGridMailbox[e.ColumnIndex - 1, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value = Resources.valid;
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Tag   =   "Valid";
                                    }
                                    else
                                    {
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);
                                        sysDataGridMailbox[3, e.RowIndex].Value = Resources.valid;
                                        sysDataGridMailbox[3, e.RowIndex].Tag   =   "Valid";
                                    }
                                }
                                else
                                {
                                    sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);
                                    sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.valid;
                                    sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "Valid";
                                }

                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.LogDebug("MailboxMappingGridControl", " SetValidatingImageToGrid", ex);
                            }
                        }
                        else
                        {
                            try
                            {
                                if (GeneralSettings.m_useImpersonationExch)
                                {
                                    string strColumnName = sysDataGridMailbox.Columns[e.ColumnIndex].Name;

                                    if ((sysDataGridMailbox.Columns[e.ColumnIndex].Name == "Validate"))
                                    {


                                        sysDataGridMailbox[e.ColumnIndex - 1, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value = Resources.Invalid;
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Tag   =   "Invalid";
                                    }
                                    else
                                    {
                                        // Called for column 2, this writes the Invalid image and
                                        // its Tag to column 3, the Validate column of this layout.
                                        sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                                        sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.Invalid;

                                        sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "Invalid";
                                    }

                                }
                                else
                                {
                                    sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                                    sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.Invalid;
                                    sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "Invalid";
                                }


                                sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.Invalid;
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "Invalid";
                               

                            }
                            catch (Exception ex)
                            {
                                m_objLogFile.LogDebug("MailboxMappingGridControl", " SetValidatingImageToGrid", ex);
                            }
                        }
                    }
                    else
                    {
                        // Without impersonation, Validate is column 4 and the password column 3.
                        // The clear password goes into the Tag only while the Tag is empty, so
                        // masked bullets never overwrite it.
                        if (f_bIsValidMailbox)
                        {
                            sysDataGridMailbox[4, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);

                            if (sysDataGridMailbox[3, e.RowIndex].Tag == null || String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                                sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[3, e.RowIndex].Value;

                            // Masking a value that is already bullets leaves its length unchanged,
                            // since each character becomes one bullet.
                            sysDataGridMailbox[3, e.RowIndex].Value = new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                            sysDataGridMailbox[3, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);

                            sysDataGridMailbox[2, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);
                            sysDataGridMailbox[4, e.RowIndex].Value = Resources.valid;
                            sysDataGridMailbox[4, e.RowIndex].Tag   =   "Valid";
                        }
                        else
                        {
                            sysDataGridMailbox[4, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                            if (String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                                sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value;

                            sysDataGridMailbox[3, e.RowIndex].Value = new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                            sysDataGridMailbox[3, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);


                            sysDataGridMailbox[2, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                            sysDataGridMailbox[4, e.RowIndex].Value = Resources.Invalid;
                            sysDataGridMailbox[4, e.RowIndex].Tag   =   "Invalid";
                        }
                    }
                }
                else
                {
                    // For Office 365 with impersonation, the cell left of the edited column is
                    // styled. From the CSV loop the edited column is 3, so name column 2 is styled
                    // and the image goes to column 3. From a user edit of column 2, column 1 is
                    // styled and the image goes to 2 + 1 = 3.
                    if (GeneralSettings.m_UseImpersonationO365)
                    {
                        if (f_bIsValidMailbox)
                        {

                            sysDataGridMailbox[e.ColumnIndex - 1, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);
                            // Outside CSV input the image goes into the column to the right of the
                            // edited one.
                            if (!Settings.GeneralSettings.m_strExchUseCSV)
                            {
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.valid;
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "valid";
                            }
                            else
                            {
                                sysDataGridMailbox[3, e.RowIndex].Value = Resources.valid;
                                sysDataGridMailbox[3, e.RowIndex].Tag   =   "valid";
                            }
                            // The Office 365 branches also report the result here, besides the
                            // end-edit handler.
                            ExportBtnVisible1(true);
                        }
                        else
                        {
                            sysDataGridMailbox[e.ColumnIndex - 1, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Strikeout);
                            if (!Settings.GeneralSettings.m_strExchUseCSV)
                            {
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Value = Resources.Invalid;
                                sysDataGridMailbox[e.ColumnIndex + 1, e.RowIndex].Tag   =   "Invalid";
                            }
                            else
                            {
                                sysDataGridMailbox[3, e.RowIndex].Value = Resources.Invalid;
                                sysDataGridMailbox[3, e.RowIndex].Tag   =   "Invalid";
                            }
                            ExportBtnVisible1(false);
                        }

                        

                    }
                    else
                    {
                        
                        // Same layout as Exchange without impersonation. The Tag fallback copies
                        // the edited cell's Value, which is the password when column 3 was edited.
                        if (f_bIsValidMailbox)
                        {
                            sysDataGridMailbox[4, e.RowIndex].Style.Font = new Font(newFont, FontStyle.Underline);


                            if (sysDataGridMailbox[3, e.RowIndex].Tag == null || String.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                                sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value;

                            sysDataGridMailbox[3, e.RowIndex].Value         =   new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                            sysDataGridMailbox[3, e.RowIndex].Style.Font    =   new Font(newFont, FontStyle.Underline);

                            sysDataGridMailbox[2, e.RowIndex].Style.Font    =   new Font(newFont, FontStyle.Underline);
                            sysDataGridMailbox[4, e.RowIndex].Value         =   Resources.valid;
                            ExportBtnVisible1(true);
                        }
                        else
                        {
                            sysDataGridMailbox[4, e.RowIndex].Style.Font    =   new Font(newFont, FontStyle.Strikeout);
                            if (sysDataGridMailbox[3, e.RowIndex].Tag == null || string.IsNullOrEmpty(sysDataGridMailbox[3, e.RowIndex].Tag.ToString()))
                                sysDataGridMailbox[3, e.RowIndex].Tag = sysDataGridMailbox[e.ColumnIndex, e.RowIndex].Value;

                            sysDataGridMailbox[3, e.RowIndex].Value         =   new string('●', sysDataGridMailbox[3, e.RowIndex].Value.ToString().Length);
                            sysDataGridMailbox[3, e.RowIndex].Style.Font    =   new Font(newFont, FontStyle.Strikeout);


                            sysDataGridMailbox[2, e.RowIndex].Style.Font    =   new Font(newFont, FontStyle.Strikeout);
                            sysDataGridMailbox[4, e.RowIndex].Value         =   Resources.Invalid;
                            ExportBtnVisible1(false);
                        }
                    }

                    
                    


                }

               
            }
            catch (Exception ex)
            {
                m_objLogFile.LogDebug("MailboxMappingGridControl", " SetValidatingImageToGrid", ex);
            }

        }

        #endregion [Events]

        #endregion [All Events and EventHandlers]

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
        /// <summary>
        /// The bound mapping grid. It is internal, so other types in this assembly can reach it
        /// directly.
        /// </summary>
        internal System.Windows.Forms.DataGridView sysDataGridMailbox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sysPanel1 = new SysFramework.Tools.SysPanel.SysPanel();
            this.sysDataGridMailbox = new System.Windows.Forms.DataGridView();
            this.sysPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridMailbox)).BeginInit();
            this.SuspendLayout();
            // 
            // sysPanel1
            // 
            this.sysPanel1.Controls.Add(this.sysDataGridMailbox);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = default(SysFramework.Tools.SysPanel.SysPanel.MyEnum);
            this.sysPanel1.Size = new System.Drawing.Size(736, 403);
            this.sysPanel1.TabIndex = 0;
            // 
            // sysDataGridMailbox
            // 
            this.sysDataGridMailbox.AllowUserToAddRows = false;
            this.sysDataGridMailbox.AllowUserToDeleteRows = false;
            this.sysDataGridMailbox.AllowUserToResizeRows = false;
            this.sysDataGridMailbox.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridMailbox.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridMailbox.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MidnightBlue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sysDataGridMailbox.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridMailbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sysDataGridMailbox.DefaultCellStyle = dataGridViewCellStyle2;
            this.sysDataGridMailbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysDataGridMailbox.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.sysDataGridMailbox.EnableHeadersVisualStyles = false;
            this.sysDataGridMailbox.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridMailbox.Location = new System.Drawing.Point(0, 0);
            this.sysDataGridMailbox.Margin = new System.Windows.Forms.Padding(0);
            this.sysDataGridMailbox.MultiSelect = false;
            this.sysDataGridMailbox.Name = "sysDataGridMailbox";
            this.sysDataGridMailbox.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridMailbox.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.sysDataGridMailbox.RowHeadersVisible = false;
            this.sysDataGridMailbox.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridMailbox.Size = new System.Drawing.Size(736, 403);
            this.sysDataGridMailbox.TabIndex = 0;
            this.sysDataGridMailbox.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.sysDataGridMailbox_CellBeginEdit);
            this.sysDataGridMailbox.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.sysDataGridMailbox_CellEndEdit);
            this.sysDataGridMailbox.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.sysDataGridMailbox_EditingControlShowing);
            // 
            // MailboxMappingGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sysPanel1);
            this.Name = "MailboxMappingGridControl";
            this.Size = new System.Drawing.Size(736, 403);
            this.sysPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridMailbox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
