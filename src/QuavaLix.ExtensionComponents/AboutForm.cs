using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using QuavaLix.ExtensionComponents.Properties;

namespace QuavaLix.ExtensionComponents
{
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox logoPictureBox;

		private System.Windows.Forms.Label versionLabel;

		private System.Windows.Forms.Label descriptionLabel;

		private System.Windows.Forms.Button okButton;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AboutForm()
		{
			InitializeComponent();
			versionLabel.Text = string.Format((string)GetLocalizedString(342), GetAssemblyVersion(GetAssemblyName(GetCurrentAssembly())));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object sender, EventArgs e)
		{
			CloseForm(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				DisposeObject(components);
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
			logoPictureBox = new System.Windows.Forms.PictureBox();
			versionLabel = new System.Windows.Forms.Label();
			descriptionLabel = new System.Windows.Forms.Label();
			okButton = new System.Windows.Forms.Button();
			BeginInitialize(logoPictureBox);
			SuspendControlLayout(this);
			SetErrorImage(logoPictureBox, GetLogoImage());
			SetImage(logoPictureBox, GetLogoImage());
			SetInitialImage(logoPictureBox, GetLogoImage());
			SetLocation(logoPictureBox, new System.Drawing.Point(13, 22));
			SetMargin(logoPictureBox, new System.Windows.Forms.Padding(3, 4, 3, 4));
			SetControlName(logoPictureBox, GetLocalizedString(412));
			SetSize(logoPictureBox, new System.Drawing.Size(42, 42));
			SetSizeMode(logoPictureBox, System.Windows.Forms.PictureBoxSizeMode.StretchImage);
			SetPictureTabIndex(logoPictureBox, 0);
			SetTabStop(logoPictureBox, false);
			SetAutoSize(versionLabel, true);
			SetFont(versionLabel, new System.Drawing.Font((string)GetLocalizedString(436), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
			SetLocation(versionLabel, new System.Drawing.Point(58, 23));
			SetControlName(versionLabel, GetLocalizedString(452));
			SetSize(versionLabel, new System.Drawing.Size(267, 16));
			SetControlTabIndex(versionLabel, 1);
			SetControlText(versionLabel, GetLocalizedString(476));
			SetAutoSize(descriptionLabel, true);
			SetFont(descriptionLabel, new System.Drawing.Font((string)GetLocalizedString(570), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
			SetLocation(descriptionLabel, new System.Drawing.Point(57, 48));
			SetControlName(descriptionLabel, GetLocalizedString(584));
			SetSize(descriptionLabel, new System.Drawing.Size(278, 15));
			SetControlTabIndex(descriptionLabel, 1);
			SetControlText(descriptionLabel, GetLocalizedString(612));
			SetFont(okButton, new System.Drawing.Font((string)GetLocalizedString(570), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
			SetLocation(okButton, new System.Drawing.Point(363, 12));
			SetControlName(okButton, GetLocalizedString(708));
			SetSize(okButton, new System.Drawing.Size(48, 21));
			SetControlTabIndex(okButton, 2);
			SetControlText(okButton, GetLocalizedString(722));
			SetUseVisualStyleBackColor(okButton, true);
			AddClickHandler(okButton, new EventHandler(OkButton_Click));
			SetAcceptButton(this, okButton);
			SetAutoScaleDimensions(this, new System.Drawing.SizeF(7f, 15f));
			SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
			SetClientSize(this, new System.Drawing.Size(423, 85));
			AddControl(GetControls(this), okButton);
			AddControl(GetControls(this), descriptionLabel);
			AddControl(GetControls(this), versionLabel);
			AddControl(GetControls(this), logoPictureBox);
			SetFont(this, new System.Drawing.Font((string)GetLocalizedString(570), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
			SetFormBorderStyle(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
			SetIcon(this, GetResourceObject(resources, GetLocalizedString(730)));
			SetFormMargin(this, new System.Windows.Forms.Padding(3, 4, 3, 4));
			SetMaximizeBox(this, false);
			SetMinimizeBox(this, false);
			SetFormName(this, GetLocalizedString(754));
			SetShowIcon(this, false);
			SetShowInTaskbar(this, false);
			SetStartPosition(this, System.Windows.Forms.FormStartPosition.CenterScreen);
			SetControlText(this, GetLocalizedString(776));
			EndInitialize(logoPictureBox);
			ResumeControlLayout(this, false);
			PerformControlLayout(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLocalizedString(int P_0)
		{
			return ResourceLookup.StringResources.GetString(P_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentAssembly()
		{
			return Assembly.GetExecutingAssembly();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyName(object P_0)
		{
			return ((Assembly)P_0).GetName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyVersion(object P_0)
		{
			return ((AssemblyName)P_0).Version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object P_0, object P_1)
		{
			((System.Windows.Forms.Control)P_0).Text = (string)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object P_0)
		{
			((System.Windows.Forms.Form)P_0).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object P_0)
		{
			((IDisposable)P_0).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitialize(object P_0)
		{
			((System.ComponentModel.ISupportInitialize)P_0).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object P_0)
		{
			((System.Windows.Forms.Control)P_0).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLogoImage()
		{
			return Resources.GetBitmapResource();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetErrorImage(object P_0, object P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).ErrorImage = (System.Drawing.Image)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImage(object P_0, object P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).Image = (System.Drawing.Image)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetInitialImage(object P_0, object P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).InitialImage = (System.Drawing.Image)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object P_0, System.Drawing.Point P_1)
		{
			((System.Windows.Forms.Control)P_0).Location = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMargin(object P_0, System.Windows.Forms.Padding P_1)
		{
			((System.Windows.Forms.Control)P_0).Margin = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object P_0, object P_1)
		{
			((System.Windows.Forms.Control)P_0).Name = (string)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object P_0, System.Drawing.Size P_1)
		{
			((System.Windows.Forms.Control)P_0).Size = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSizeMode(object P_0, System.Windows.Forms.PictureBoxSizeMode P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).SizeMode = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureTabIndex(object P_0, int P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).TabIndex = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStop(object P_0, bool P_1)
		{
			((System.Windows.Forms.PictureBox)P_0).TabStop = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object P_0, bool P_1)
		{
			((System.Windows.Forms.Control)P_0).AutoSize = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object P_0, object P_1)
		{
			((System.Windows.Forms.Control)P_0).Font = (System.Drawing.Font)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object P_0, int P_1)
		{
			((System.Windows.Forms.Control)P_0).TabIndex = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object P_0, bool P_1)
		{
			((System.Windows.Forms.ButtonBase)P_0).UseVisualStyleBackColor = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object P_0, object P_1)
		{
			((System.Windows.Forms.Control)P_0).Click += (EventHandler)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAcceptButton(object P_0, object P_1)
		{
			((System.Windows.Forms.Form)P_0).AcceptButton = (System.Windows.Forms.IButtonControl)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object P_0, System.Drawing.SizeF P_1)
		{
			((System.Windows.Forms.ContainerControl)P_0).AutoScaleDimensions = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object P_0, System.Windows.Forms.AutoScaleMode P_1)
		{
			((System.Windows.Forms.ContainerControl)P_0).AutoScaleMode = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object P_0, System.Drawing.Size P_1)
		{
			((System.Windows.Forms.Form)P_0).ClientSize = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object P_0)
		{
			return ((System.Windows.Forms.Control)P_0).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object P_0, object P_1)
		{
			((System.Windows.Forms.Control.ControlCollection)P_0).Add((System.Windows.Forms.Control)P_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object P_0, System.Windows.Forms.FormBorderStyle P_1)
		{
			((System.Windows.Forms.Form)P_0).FormBorderStyle = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object P_0, object P_1)
		{
			return ((System.Resources.ResourceManager)P_0).GetObject((string)P_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIcon(object P_0, object P_1)
		{
			((System.Windows.Forms.Form)P_0).Icon = (System.Drawing.Icon)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormMargin(object P_0, System.Windows.Forms.Padding P_1)
		{
			((System.Windows.Forms.Form)P_0).Margin = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object P_0, bool P_1)
		{
			((System.Windows.Forms.Form)P_0).MaximizeBox = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object P_0, bool P_1)
		{
			((System.Windows.Forms.Form)P_0).MinimizeBox = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormName(object P_0, object P_1)
		{
			((System.Windows.Forms.Control)P_0).Name = (string)P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowIcon(object P_0, bool P_1)
		{
			((System.Windows.Forms.Form)P_0).ShowIcon = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowInTaskbar(object P_0, bool P_1)
		{
			((System.Windows.Forms.Form)P_0).ShowInTaskbar = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object P_0, System.Windows.Forms.FormStartPosition P_1)
		{
			((System.Windows.Forms.Form)P_0).StartPosition = P_1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object P_0)
		{
			((System.ComponentModel.ISupportInitialize)P_0).EndInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object P_0, bool P_1)
		{
			((System.Windows.Forms.Control)P_0).ResumeLayout(P_1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object P_0)
		{
			((System.Windows.Forms.Control)P_0).PerformLayout();
		}
	}
}
