// Stand-in for the Codejock Xtreme Suite / Command Bars ActiveX controls (not served by any registry here).
// Mono's AxHost hosts no ActiveX control, so each one derives from the plain Windows Forms control it stands for.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XtremeSuiteControls
{
    public class ImageManagerIcon
    {
    }
}

namespace XtremeCommandBars
{
    public interface IImageManagerIcons
    {
        XtremeSuiteControls.ImageManagerIcon GetImage(int id, int width);
    }
}

namespace AxXtremeCommandBars
{
    public class AxImageManager : Control, ISupportInitialize, XtremeCommandBars.IImageManagerIcons
    {
        public AxImageManager()
        {
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        public XtremeCommandBars.IImageManagerIcons Icons => this;

        // The icons came with the ActiveX's OcxState, which the stand-in has not: it holds none.
        public XtremeSuiteControls.ImageManagerIcon GetImage(int id, int width)
        {
            return null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace AxXtremeSuiteControls
{
    public class AxPushButton : Button, ISupportInitialize
    {
        public event EventHandler ClickEvent;

        public AxHost.State OcxState { get; set; }

        public XtremeSuiteControls.ImageManagerIcon Icon { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ClickEvent?.Invoke(this, e);
        }

        public void BeginInit()
        {
        }

        // The caption lives in the ActiveX's OcxState, which the stand-in has not: show the control's name instead.
        public void EndInit()
        {
            if (Text.Length == 0)
                Text = Name;
        }
    }

    public class AxComboBox : ComboBox, ISupportInitialize
    {
        public event EventHandler ClickEvent;

        public AxHost.State OcxState { get; set; }

        public int ListIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public void AddItem(string item)
        {
            Items.Add(item);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            ClickEvent?.Invoke(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AxFlatEdit : TextBox, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
