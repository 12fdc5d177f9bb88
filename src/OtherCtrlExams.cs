/*
 * Shows exam report rows for one ZYH000 value in a grid, with a text box below that holds the
 * free-text report of the selected row. The Yjdjh0 setter, Bind and ResetInpatient each build the
 * same query on VW_JC_JCBGXX_DZBL, replace the shared ds field, bind its first table to dgvlist
 * and copy the first row's WZBGNR into txt_wzbg. Clicking a row's button cell either shows that
 * row's hidden report text or calls ShowUrl. ShowUrl either launches a local helper program or
 * downloads every file in an FTP directory through fileDownload and opens the first one that
 * arrived. Failures in loading and clicking are reported in message boxes, not rethrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Medical.Resident.ResidentControl;
using Medical.Common.Util;
using Medical.Common.Data;
using DevComponents.DotNetBar;
using System.Diagnostics;
using System.Net;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;

namespace Medical.Resident.ExamsQuery
{
    public class OtherCtrlExams : Medical.Resident.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Backing value for Yjdjh0; starts empty.
        /// </summary>
        string yjdjh0 = "";
        /// <summary>
        /// Scratch holder for the last query text; each loader overwrites it before use.
        /// </summary>
        string strsql;
        /// <summary>
        /// Setting this property reloads the control at once. The getter returns the stored value
        /// even when that load failed.
        /// </summary>
        public string Yjdjh0
        {
            get { return yjdjh0; }
            set
            {
                // Null becomes empty and each single quote is doubled before the value goes into
                // the literal, so O'B is sent as 'O''B'.
                yjdjh0 = value;
                try
                {
                    //查询检查报告信息
                    strsql = @"select BRXM00,BRXB00,BRNL00,ZYH000,BRCWH0,KDKS00,KDYSXM,TPBH00,JCID00,JCLB00,JCLBMC,XMMC00,TPLJ00,KDSJ00,ZXRQ00,WZBGNR,'文字报告' WZBG00,'图像' TXLL00,ZTMC00 from VW_JC_JCBGXX_DZBL where ZYH000 = '" + (yjdjh0 ?? "").Replace("'", "''") + "'order by kdsj00 desc";
                    // GetConnection is called before ExecuteDataSet here, in Bind and in
                    // ResetInpatient, keeping the same order in all three loaders.
                    SQLHelper.GetConnection();
                    ds = SQLHelper.ExecuteDataSet(strsql);
                    this.dgvlist.DataSource = ds.Tables[0];
                    // With zero rows the grid is emptied, but the text box keeps whatever text it
                    // already had.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Rows come back ordered by kdsj00 descending, so row 0 is the latest by
                        // that column.
                        this.txt_wzbg.Text = ds.Tables[0].Rows[0]["wzbgnr"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
       
        /// <summary>
        /// Shared result of the most recent load; each loader replaces it.
        /// </summary>
        DataSet ds = null;

        bool browse = false;
        /// <summary>
        /// Write-only. True makes the grid read-only. False changes nothing, and the designer
        /// already starts the grid read-only.
        /// </summary>
        public bool Browse
        {
            set
            {
                browse = value;
                if (browse)
                {
                    dgvlist.ReadOnly = true;
                }
            }
        }
        private IContainer components = null;

        /// <summary>
        /// AutoGenerateColumns is turned off after InitializeComponent so binding shows only the
        /// designer columns, not one column per selected field.
        /// </summary>
        public OtherCtrlExams()
        {
            InitializeComponent();
            dgvlist.AutoGenerateColumns = false;
        }
        // 检查

        public OtherCtrlExams(int patientID)
        {
            InitializeComponent();
            try
            {
                dgvlist.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>加载影像科检查数据</summary>
        /// <param name="zyh000">当前住院号</param>
        /// <param name="brid00">病人病案ID</param>
        public void Bind(string zyh000, int brid00)
        {
            try
            {
                // Same query and quote handling as the Yjdjh0 setter; only zyh000 filters the
                // rows.
                strsql = @"select BRXM00,BRXB00,BRNL00,ZYH000,BRCWH0,KDKS00,KDYSXM,TPBH00,JCID00,JCLB00,JCLBMC,XMMC00,TPLJ00,KDSJ00,ZXRQ00,WZBGNR,'文字报告' WZBG00,'图像' TXLL00,ZTMC00 from VW_JC_JCBGXX_DZBL where ZYH000 = '" + (zyh000 ?? "").Replace("'", "''") + "'order by kdsj00 desc";
                SQLHelper.GetConnection();
                ds = SQLHelper.ExecuteDataSet(strsql);
                this.dgvlist.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.txt_wzbg.Text = ds.Tables[0].Rows[0]["wzbgnr"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //根据患者重新加载数据
        public override void ResetInpatient(int patientID)
        {
            try
            {
                //查询检查报告信息
                strsql = @"select BRXM00,BRXB00,BRNL00,ZYH000,BRCWH0,KDKS00,KDYSXM,TPBH00,JCID00,JCLB00,JCLBMC,XMMC00,TPLJ00,KDSJ00,ZXRQ00,WZBGNR,'文字报告' WZBG00,'图像' TXLL00,ZTMC00 from VW_JC_JCBGXX_DZBL where ZYH000 = '" + patientID + "'order by kdsj00 desc";
                SQLHelper.GetConnection();
                ds = SQLHelper.ExecuteDataSet(strsql);
                this.dgvlist.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.txt_wzbg.Text = ds.Tables[0].Rows[0]["wzbgnr"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "检查信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Handles clicks on the two button columns. Clicks on other cells do nothing.
        /// </summary>
        private void dgvlist_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //行该无
                if (e.RowIndex == -1)
                    return;
                // Rows whose hidden clmyjdjh0 cell (bound to TPBH00) is null or DBNull are ignored
                // for both buttons.
                if ((dgvlist["clmyjdjh0", e.RowIndex].Value == null) || (dgvlist["clmyjdjh0", e.RowIndex].Value == System.DBNull.Value))
                    return;
                // ColumnIndex is compared with the column's DisplayIndex, so this matches only
                // while display order equals the designer's column order.
                if (e.ColumnIndex == dgvlist.Columns["ClJybg"].DisplayIndex)//查看报告
                {
                    txt_wzbg.Text = dgvlist.Rows[e.RowIndex].Cells["clmwzbgnr_"].Value.ToString();
                    
                }
                else if (e.ColumnIndex == dgvlist.Columns["ClTxll"].DisplayIndex)//图像浏览
                {
                    // Sends the row's hidden TPBH00, jclb00 and TPLJ00 values to ShowUrl.
                    // Exceptions from ShowUrl, such as a malformed TPLJ00, land in the catch
                    // below.
                    ShowUrl(dgvlist["clmYJDJH0", e.RowIndex].Value.ToString(), dgvlist["JCLBID", e.RowIndex].Value.ToString(), dgvlist["TPLJ00", e.RowIndex].Value.ToString());
                }
                
            }
            catch (Exception ex)
            {
                // Errors are both shown to the user and logged.
                MessageBox.Show(ex.Message, "检查结果查询", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void OtherCtrlExams_Load(object sender, EventArgs e)
        {
            OtherTool.SetIme(this);
        }

        #region 检查浏览影像
        /// <summary>
        /// An empty TPLJ00 selects the local helper program; any other value is treated as an FTP
        /// directory URI.
        /// </summary>
        private void ShowUrl(string tpbh00, string jclb00, string tplj00)
        {
            if (string.IsNullOrEmpty(tplj00))
            {
                Process process1 = new Process();
                // The helper is looked up under the AppDCMDown folder beside the application's
                // startup path.
                process1.StartInfo.FileName = Application.StartupPath + "\\AppDCMDown\\AppDCMDown.exe";
                // Arguments are space-separated, so tpbh00 "A1" and jclb00 "3" give " A1 3".
                process1.StartInfo.Arguments = " " + tpbh00 + " " + jclb00;
                process1.StartInfo.UseShellExecute = false;
                process1.StartInfo.RedirectStandardError = true;
                process1.StartInfo.RedirectStandardOutput = true;
                process1.StartInfo.RedirectStandardInput = true;
                process1.StartInfo.CreateNoWindow = false;
                // The helper is started without waiting for it to exit.
                process1.Start();
            }
            else
            {
                // tplj00 must be an absolute URI, or this constructor throws.
                Uri uri = new Uri(tplj00);
                Stream respStream = null;
                try
                {
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
                    // ListDirectory returns one entry name per line; the loop below collects them
                    // all.
                    request.Method = WebRequestMethods.Ftp.ListDirectory;
                    request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                    FtpWebResponse resp = (FtpWebResponse)request.GetResponse();

                    respStream = resp.GetResponseStream();
                    StreamReader sr = new StreamReader(respStream);
                    string str = sr.ReadLine();
                    List<string> fileList = new List<string>();
                    while (str != null)
                    {
                        fileList.Add(str);
                        str = sr.ReadLine();
                    }

                    string exePath = string.Empty;
                    foreach (string ftpfileName in fileList)
                    {
                        if (fileDownload(Application.StartupPath + "\\NLTP\\" + tplj00.Substring(6), ftpfileName, tplj00, ftpfileName) && string.IsNullOrEmpty(exePath))
                        {
                            // exePath keeps only the first successful download. tplj00 must end
                            // with a separator because names are appended directly.
                            exePath = Application.StartupPath + "\\NLTP\\" + tplj00.Substring(6) + ftpfileName;
                        }
                    }

                    if (!string.IsNullOrEmpty(exePath))
                    {
                        // Slashes are turned into backslashes so the shell can open the
                        // mixed-separator path.
                        Process.Start(exePath.Replace(@"/", @"\"));
                    }

                }
                finally
                {
                    if (respStream != null)
                        respStream.Close();
                }
            }
            

           
        }


        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="localPath">本地目录</param>
        /// <param name="localFileName">本地文件名</param>
        /// <param name="ftpPath">ftp目录</param>
        /// <param name="ftpFileName">ftp文件名</param>
        /// <returns></returns>
        public bool fileDownload(string localPath, string localFileName, string ftpPath, string ftpFileName)
        {
            // Returns true only after the whole remote stream is copied. Any exception is
            // swallowed and gives false.
            bool success = false;
            FtpWebRequest reqFTP = null;
            FtpWebResponse response = null;
            Stream ftpStream = null;
            FileStream outputStream = null;

            try
            {
                // Any existing local copy is removed before a new file is created.
                if (File.Exists(localPath + localFileName))
                {
                    File.Delete(localPath + localFileName);
                }

                if (!Directory.Exists(localPath))
                {
                    Directory.CreateDirectory(localPath);
                }

                // The local file is opened before the FTP request, so a failed download can leave
                // an empty or partial file at this path.
                outputStream = new FileStream(localPath + localFileName, FileMode.Create);
                // The remote path is plain concatenation, so ftpPath must end with "/".
                string sFtpFileName = ftpPath + ftpFileName;

                reqFTP = (FtpWebRequest)FtpWebRequest.Create(new Uri(sFtpFileName));
                reqFTP.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                // Binary mode keeps the bytes unchanged in transit.
                reqFTP.UseBinary = true;
                reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
                response = (FtpWebResponse)reqFTP.GetResponse();

                ftpStream = response.GetResponseStream();
                int bufferSize = 2048;
                int readCount;
                byte[] buffer = new byte[bufferSize];
                // Copies in 2048-byte chunks until Read returns 0. A 5000-byte file reads 2048,
                // 2048, 904, then 0.
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                success = true;
            }
            catch (Exception)
            {
                success = false;
            }
            finally
            {
                // All three handles are closed whether the copy succeeded or not.
                if (outputStream != null)
                {
                    outputStream.Close();
                }

                if (ftpStream != null)
                {
                    ftpStream.Close();
                }

                if (response != null)
                {
                    response.Close();
                }
            }
            return success;
        }



        


        #endregion



        #region Component Designer generated code
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container, if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Lays out the grid in a top panel fixed at 100 pixels and the multiline report box
        /// filling the bottom panel. Most columns are hidden and exist only to carry row values for
        /// the click handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvlist = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_wzbg = new System.Windows.Forms.TextBox();
            this.BRXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZLXMJC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDYSXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KDRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZXRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmztmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClJybg = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.ClTxll = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.moveImage = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.clmxmzt00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmyjdjh0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmwzbgnr_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BGURL0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YXURL0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jclbid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TPLJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zyhghh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvlist);
            this.splitContainer1.Panel1MinSize = 10;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.txt_wzbg);
            this.splitContainer1.Size = new System.Drawing.Size(685, 329);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 20;
            // 
            // dgvlist
            // 
            this.dgvlist.AllowUserToAddRows = false;
            this.dgvlist.AllowUserToDeleteRows = false;
            this.dgvlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BRXM,
            this.ZLXMJC,
            this.KDYSXM,
            this.KDRQ00,
            this.ZXRQ00,
            this.xmztmc,
            this.ClJybg,
            this.ClTxll,
            this.moveImage,
            this.clmxmzt00,
            this.clmyjdjh0,
            this.clmwzbgnr_,
            this.BGURL0,
            this.YXURL0,
            this.jclbid,
            this.TPLJ00,
            this.zyhghh});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvlist.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvlist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvlist.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvlist.Location = new System.Drawing.Point(0, 0);
            this.dgvlist.Name = "dgvlist";
            this.dgvlist.ReadOnly = true;
            this.dgvlist.RowTemplate.Height = 23;
            this.dgvlist.Size = new System.Drawing.Size(685, 100);
            this.dgvlist.TabIndex = 2;
            this.dgvlist.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlist_CellContentClick_1);
            // 
            // txt_wzbg
            // 
            this.txt_wzbg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_wzbg.Location = new System.Drawing.Point(0, 0);
            this.txt_wzbg.Multiline = true;
            this.txt_wzbg.Name = "txt_wzbg";
            this.txt_wzbg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_wzbg.Size = new System.Drawing.Size(685, 227);
            this.txt_wzbg.TabIndex = 0;
            // 
            // BRXM
            // 
            this.BRXM.DataPropertyName = "BRXM00";
            this.BRXM.HeaderText = "病人姓名";
            this.BRXM.Name = "BRXM";
            this.BRXM.ReadOnly = true;
            // 
            // ZLXMJC
            // 
            this.ZLXMJC.DataPropertyName = "XMMC00";
            this.ZLXMJC.HeaderText = "项目名称";
            this.ZLXMJC.Name = "ZLXMJC";
            this.ZLXMJC.ReadOnly = true;
            // 
            // KDYSXM
            // 
            this.KDYSXM.DataPropertyName = "KDYSXM";
            this.KDYSXM.HeaderText = "开单医生";
            this.KDYSXM.Name = "KDYSXM";
            this.KDYSXM.ReadOnly = true;
            // 
            // KDRQ00
            // 
            this.KDRQ00.DataPropertyName = "KDSJ00";
            this.KDRQ00.HeaderText = "开单时间";
            this.KDRQ00.Name = "KDRQ00";
            this.KDRQ00.ReadOnly = true;
            // 
            // ZXRQ00
            // 
            this.ZXRQ00.DataPropertyName = "ZXRQ00";
            this.ZXRQ00.HeaderText = "执行日期";
            this.ZXRQ00.Name = "ZXRQ00";
            this.ZXRQ00.ReadOnly = true;
            // 
            // xmztmc
            // 
            this.xmztmc.DataPropertyName = "ZTMC00";
            this.xmztmc.HeaderText = "报告状态";
            this.xmztmc.Name = "xmztmc";
            this.xmztmc.ReadOnly = true;
            // 
            // ClJybg
            // 
            this.ClJybg.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.ClJybg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ClJybg.DataPropertyName = "WZBG00";
            this.ClJybg.HeaderText = "文字报告";
            this.ClJybg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.ClJybg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClJybg.Name = "ClJybg";
            this.ClJybg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.ClJybg.ReadOnly = true;
            this.ClJybg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClJybg.Text = "文字报告";
            this.ClJybg.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.ClJybg.UseColumnTextForButtonValue = true;
            this.ClJybg.Width = 70;
            // 
            // ClTxll
            // 
            this.ClTxll.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.ClTxll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ClTxll.DataPropertyName = "TXLL00";
            this.ClTxll.HeaderText = "图像";
            this.ClTxll.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.ClTxll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ClTxll.Name = "ClTxll";
            this.ClTxll.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.ClTxll.ReadOnly = true;
            this.ClTxll.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ClTxll.Text = "图像";
            this.ClTxll.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.ClTxll.UseColumnTextForButtonValue = true;
            this.ClTxll.Width = 70;
            // 
            // moveImage
            // 
            this.moveImage.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.moveImage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.moveImage.HeaderText = "移动图像";
            this.moveImage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.moveImage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.moveImage.Name = "moveImage";
            this.moveImage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.moveImage.ReadOnly = true;
            this.moveImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.moveImage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.moveImage.Text = "浏览器图像";
            this.moveImage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.moveImage.ToolTipText = "浏览器图像";
            this.moveImage.UseColumnTextForButtonValue = true;
            this.moveImage.Visible = false;
            this.moveImage.Width = 70;
            // 
            // clmxmzt00
            // 
            this.clmxmzt00.DataPropertyName = "xmzt00";
            this.clmxmzt00.HeaderText = "项目状态";
            this.clmxmzt00.Name = "clmxmzt00";
            this.clmxmzt00.ReadOnly = true;
            this.clmxmzt00.Visible = false;
            // 
            // clmyjdjh0
            // 
            this.clmyjdjh0.DataPropertyName = "TPBH00";
            this.clmyjdjh0.HeaderText = "yjdjh0";
            this.clmyjdjh0.Name = "clmyjdjh0";
            this.clmyjdjh0.ReadOnly = true;
            this.clmyjdjh0.Visible = false;
            // 
            // clmwzbgnr_
            // 
            this.clmwzbgnr_.DataPropertyName = "wzbgnr";
            this.clmwzbgnr_.HeaderText = "wzbgnr";
            this.clmwzbgnr_.Name = "clmwzbgnr_";
            this.clmwzbgnr_.ReadOnly = true;
            this.clmwzbgnr_.Visible = false;
            // 
            // BGURL0
            // 
            this.BGURL0.DataPropertyName = "BGURL0";
            this.BGURL0.HeaderText = "BGURL0";
            this.BGURL0.Name = "BGURL0";
            this.BGURL0.ReadOnly = true;
            this.BGURL0.Visible = false;
            // 
            // YXURL0
            // 
            this.YXURL0.DataPropertyName = "YXURL0";
            this.YXURL0.HeaderText = "YXURL0";
            this.YXURL0.Name = "YXURL0";
            this.YXURL0.ReadOnly = true;
            this.YXURL0.Visible = false;
            // 
            // jclbid
            // 
            this.jclbid.DataPropertyName = "jclb00";
            this.jclbid.HeaderText = "jclbid";
            this.jclbid.Name = "jclbid";
            this.jclbid.ReadOnly = true;
            this.jclbid.Visible = false;
            // 
            // TPLJ00
            // 
            this.TPLJ00.DataPropertyName = "TPLJ00";
            this.TPLJ00.HeaderText = "TPLJ00";
            this.TPLJ00.Name = "TPLJ00";
            this.TPLJ00.ReadOnly = true;
            this.TPLJ00.Visible = false;
            // 
            // zyhghh
            // 
            this.zyhghh.DataPropertyName = "ZYH000";
            this.zyhghh.HeaderText = "住院号";
            this.zyhghh.Name = "zyhghh";
            this.zyhghh.ReadOnly = true;
            this.zyhghh.Visible = false;
            // 
            // OtherCtrlExams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "OtherCtrlExams";
            this.Size = new System.Drawing.Size(685, 329);
            this.Load += new System.EventHandler(this.OtherCtrlExams_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvlist)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private SplitContainer splitContainer1;
        /// <summary>
        /// Grid bound to ds.Tables[0]; its hidden columns feed the click handler.
        /// </summary>
        private DataGridViewX dgvlist;
        /// <summary>
        /// Shows the report text of the first loaded row or of the clicked row.
        /// </summary>
        private System.Windows.Forms.TextBox txt_wzbg;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLXMJC;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDYSXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KDRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZXRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmztmc;
        private DataGridViewButtonXColumn ClJybg;
        private DataGridViewButtonXColumn ClTxll;
        private DataGridViewButtonXColumn moveImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmxmzt00;
        /// <summary>
        /// Bound to TPBH00; an empty cell disables both buttons for its row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmyjdjh0;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmwzbgnr_;
        private System.Windows.Forms.DataGridViewTextBoxColumn BGURL0;
        private System.Windows.Forms.DataGridViewTextBoxColumn YXURL0;
        private System.Windows.Forms.DataGridViewTextBoxColumn jclbid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TPLJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn zyhghh;
    }
}
