/*
 * Runs a hidden window that, once shown, hides itself and starts a local WebSocket server; each
 * text message is parsed as JSON and routed by an integer method code to open a business design
 * window or a print or preview job. The fields mainFormDesign and printPreviewForm each hold the
 * one window of that kind kept open, and a new request closes and disposes the previous one first.
 * All UI work goes through Invoke because socket callbacks arrive on threads other than the UI
 * thread.
 */
using FormDesign;
using Fleck;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using QuavaLix.ERP.Model;
using QuavaLix.ERP.Windows.Util;
using System.Windows.Forms;
using System.Linq;

namespace QuavaLix.ExtensionComponents
{
    public class RunForm : Form
    {
        /// <summary>
        /// The one open design window; it is replaced on every method 0 message.
        /// </summary>
        private MainFormDesign mainFormDesign;
        /// <summary>
        /// Only set on the preview path; windows created for direct printing are not kept here.
        /// </summary>
        private PrintPreviewForm printPreviewForm;
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RunForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A missing required key makes the ToObject call throw a NullReferenceException, which is
        /// caught and shown by Print.
        /// </summary>
        private void OpenBusinessForm(JObject json)
        {
            // 获取类名 打开form
            var formCode = json["formCode"].ToObject<string>();
            string qxcs = json["qxcs"].ToObject<string>();
            string url = json["url"].ToObject<string>();
            string token = json["token"].ToObject<string>();
            int role = json["role"].ToObject<int>();
            var dt = json["dt"].ToObject<DataTable>();
            // The old window is closed and disposed on the UI thread before the new one is built,
            // so at most one design window is open.
            if (mainFormDesign != null)
            {
                Invoke(new MethodInvoker(delegate
                {
                    mainFormDesign.IsClose = true;
                    mainFormDesign.Close();
                    mainFormDesign.Dispose();
                }));
            }

            Invoke(new MethodInvoker(() =>
            {
                this.mainFormDesign = new MainFormDesign(dt, qxcs, url, token,formCode, role);
                this.mainFormDesign.Show();
            }));
        }

        /// <summary>
        /// Every message first runs the update check on the UI thread, then dispatches; method
        /// codes other than 0 and 1 are silently ignored.
        /// </summary>
        private void Print(string message, IWebSocketConnection socket)
        {
            try
            {
                Invoke(new MethodInvoker(() => VersionUpdateHelper.StartUpdate()));
                JObject json = JObject.Parse(message);
                // The key name is decoded at runtime from a Base64 literal.
                var method = json[Crypto.Base64Decode("bWV0aG9k")].ToObject<int>();
                if (method == 0)
                {
                    OpenBusinessForm(json);
                }
                else if (method == 1)
                {
                    IndividuationPrint(json, socket);
                }
            }
            catch (Exception ex)
            {
                Invoke(new MethodInvoker(() => MessageBox.Show(ex.Message)));
            }
        }

        /// <summary>
        /// Keys read with ?. are optional and fall back to null or empty; the rest throw when
        /// absent.
        /// </summary>
        private void IndividuationPrint(JObject json, IWebSocketConnection socket)
        {
            string listName = json["listName"].ToObject<string>();
            string qxcs = json["qxcs"].ToObject<string>();
            string[] values = json["values"]?.ToObject<string[]>();
            string url = json["url"].ToObject<string>();
            string token = json["token"].ToObject<string>();
            string reportExportName = json["reportExportName"]?.Value<string>() ?? string.Empty;
            string reportType = json["reportType"]?.Value<string>() ?? string.Empty;
            DataTable dt = json["dt"].ToObject<DataTable>();
            JArray reportList = (JArray)json["reportList"];
            JObject queryDate = json[Crypto.Base64Decode("cXVlcnlEYXRl")] as JObject;
            JObject userInfo = json["userInfo"] as JObject;
            Dwxx companyInfo = json["companyInfo"].ToObject<Dwxx>();
            byte[] imageLogo = json["imageLogo"]?.ToObject<byte[]>();
            bool isPrint = json["isPrint"].ToObject<bool>();
            JObject priceInfo = json["priceInfo"] as JObject;
            byte[] strText = json["strText"]?.ToObject<byte[]>();
            var staticRemark = json["staticRemark"]?.ToObject<System.Collections.Generic.Dictionary<string,string>>();
            string field = json["field"]?.Value<string>();

            if (printPreviewForm != null)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    printPreviewForm.Close();
                    printPreviewForm.Dispose();
                }));
            }
            Invoke(new MethodInvoker(() => {
				if (isPrint)
                {
                    // With more than one value and a filter column, dt is split into one print job
                    // per value. For example, values ["A","B"] and field "No" print the rows
                    // matching No='A', then No='B'.
                    if (values != null && values.Length > 1 && !string.IsNullOrWhiteSpace(field))
                    {
                        // Clone copies only the schema; the table is cleared and refilled for each
                        // value.
                        DataTable tempDataTable = dt.Clone();

                        foreach (var item in values)
                        {
                            tempDataTable.Clear();
							// Single quotes are doubled so the value stays a string literal inside
							// the DataTable filter.
							var drArr = dt.Select(field + "='" + item?.Replace("'", "''") + "'");

                            for (int i = 0; i < drArr.Length; i++)
                            {
								tempDataTable.ImportRow(drArr[i]);
							}
                            // Only the job whose value equals the last entry gets the socket; the
                            // others get null. A duplicate of the last value also matches.
                            new PrintPreviewForm(listName, qxcs, item, url, tempDataTable, reportList, token, queryDate, userInfo, companyInfo, imageLogo, priceInfo,strText, staticRemark, item == values.LastOrDefault() ? socket : null, true).InitPrintView();
                        }
                    }
                    else
                        new PrintPreviewForm(listName, qxcs, values?.FirstOrDefault(), url, dt, reportList, token, queryDate, userInfo, companyInfo, imageLogo, priceInfo, strText, staticRemark, socket, true).InitPrintView();
                }
                else
                {
                    // The preview is kept so that the next request can close it; the export name
                    // and type must be set before InitPrintView.
                    this.printPreviewForm = new PrintPreviewForm(listName, qxcs, values?.FirstOrDefault(), url, dt, reportList, token, queryDate,userInfo,companyInfo, imageLogo,priceInfo,strText, staticRemark, socket, false);
                    this.printPreviewForm.ReportExportName = reportExportName;
                    this.printPreviewForm.ReportType = reportType;
                    this.printPreviewForm.InitPrintView();
                }
            }));
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// A zero size and zero opacity keep the window invisible during its first show.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunForm));
			this.SuspendLayout();
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(0, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("Icon")));
			this.KeyPreview = true;
			this.Name = "Form1";
			this.Opacity = 0d;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Form1";
			this.Shown += new System.EventHandler(this.RunForm_Shown);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Starting the server from Shown means the window handle exists before any callback calls
		/// Invoke.
		/// </summary>
		private void RunForm_Shown(object sender, EventArgs e)
		{
			{
				this.Hide();
			}
			this.Opacity = 1d;

			ReceiveMsg();

		}

		private void ReceiveMsg()
		{
			try
			{
				FleckLog.Level = LogLevel.Info;
				// The location and the comma-separated origin list come from app settings, with a
				// local default address.
				WebSocketServer server = new WebSocketServer(System.Configuration.ConfigurationManager.AppSettings["WebSocketLocation"] ?? "ws://127.0.0.1:8310", true);
				string[] allowedOrigins = (System.Configuration.ConfigurationManager.AppSettings["AllowedOrigins"] ?? string.Empty).Split(',');
				server.Start(socket =>
				{
					// 只接受允许的网页来源
					if (!allowedOrigins.Contains(socket.ConnectionInfo.Origin))
					{
						// A connection from an unlisted origin is closed as soon as it opens and
						// never gets a message handler.
						socket.OnOpen = socket.Close;
						return;
					}
					socket.OnError = exception => socket.Close();
					socket.OnMessage = message => Print(message, socket);
				});
			}
			catch (Exception ex)
			{
				// If the server fails to start, the tray icon is stopped and the application
				// exits.
				MessageBox.Show(ex.Message);
				NotifyIconHelper.Stop();
				Application.Exit();
			}
		}
	}
}
