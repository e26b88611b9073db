// Stand-in for the Grid++Report 6 ActiveX print viewer (Axgregn6Lib). Mono's AxHost cannot host ActiveX
// controls, so instead of the real viewer this is a plain Control: Start() runs the stand-in report
// (gregn6Lib.GridppReportClass) into page texts and the control draws the current page's text, with paging
// and zoom kept as plain numbers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Axgregn6Lib
{
    public class _IGRPrintViewerEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _IGRPrintViewerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button; this.shift = shift; this.x = x; this.y = y;
        }
    }

    public delegate void _IGRPrintViewerEvents_MouseDownEventHandler(object sender, _IGRPrintViewerEvents_MouseDownEvent e);

    public class AxGRPrintViewer : Control, ISupportInitialize
    {
        /// <summary>Nominal size in pixels of an A4 page at 100 %.</summary>
        public const int PageWidth = 794, PageHeight = 1123;

        private List<string> pages = new List<string>();
        private int curPageNo;
        private int zoomPercent = 100;

        public AxGRPrintViewer()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            ShowToolbar = true;
            ShowRuler = true;
        }

        public event _IGRPrintViewerEvents_MouseDownEventHandler MouseDownEvent;

        public gregn6Lib.GridppReport Report { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ShowRuler { get; set; }
        public gregn6Lib.GRViewerBorderStyle BorderStyle { get; set; }
        public AxHost.State OcxState { get; set; }

        public int CurPageNo { get { return curPageNo; } }
        public int PageCount { get { return pages.Count; } }

        public int ZoomPercent
        {
            get { return zoomPercent; }
            set { zoomPercent = Math.Max(1, value); Invalidate(); }
        }

        public void Start()
        {
            pages = Report != null ? Report.RenderPages() : new List<string>();
            curPageNo = pages.Count > 0 ? 1 : 0;
            Invalidate();
        }

        public void Stop()
        {
            pages = new List<string>();
            curPageNo = 0;
            Invalidate();
        }

        public void PriorPage() { GoToPage(curPageNo - 1); }
        public void NextPage() { GoToPage(curPageNo + 1); }

        private void GoToPage(int pageNo)
        {
            if (pages.Count == 0) return;
            curPageNo = Math.Max(1, Math.Min(pages.Count, pageNo));
            Invalidate();
        }

        public void ZoomToWidth() { ZoomPercent = ClientSize.Width * 100 / PageWidth; }
        public void ZoomToHeight() { ZoomPercent = ClientSize.Height * 100 / PageHeight; }
        public void ZoomToFit() { ZoomPercent = Math.Min(ClientSize.Width * 100 / PageWidth, ClientSize.Height * 100 / PageHeight); }

        public void DoToolbarCommand(gregn6Lib.GRToolControlType cmd)
        {
            if (cmd == gregn6Lib.GRToolControlType.grtc1to1) ZoomPercent = 100;
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            short button = (short)(e.Button == MouseButtons.Left ? 1 : e.Button == MouseButtons.Right ? 2 : e.Button == MouseButtons.Middle ? 4 : 0);
            Keys keys = ModifierKeys;
            short shift = (short)(((keys & Keys.Shift) != 0 ? 1 : 0) | ((keys & Keys.Control) != 0 ? 2 : 0) | ((keys & Keys.Alt) != 0 ? 4 : 0));
            MouseDownEvent?.Invoke(this, new _IGRPrintViewerEvents_MouseDownEvent(button, shift, e.X, e.Y));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            if (curPageNo >= 1 && curPageNo <= pages.Count)
            {
                using (var font = new Font(FontFamily.GenericMonospace, Math.Max(1f, 9f * zoomPercent / 100f)))
                    e.Graphics.DrawString(pages[curPageNo - 1], font, Brushes.Black, 4f, 4f);
            }
            base.OnPaint(e);
        }
    }
}
