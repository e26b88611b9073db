/*
 * Builds a small fixed-size dialog with a logo, a version line, a description and an OK button.
 * The constructor lays out the controls through InitializeComponent and then replaces the version
 * label's text with a formatted string that carries the executing assembly's version. Every
 * property assignment and framework call goes through a static one-line helper that takes object
 * and casts to the needed WinForms type, so a wrong argument fails with InvalidCastException at
 * runtime instead of at compile time. Clicking OK, or pressing Enter, closes the form, and Dispose
 * releases the components container when it is set.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using QuavaLix.ExtensionComponents.Properties;

namespace QuavaLix.ExtensionComponents
{
	public class AboutForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox logoPictureBox;

		private System.Windows.Forms.Label versionLabel;

		private System.Windows.Forms.Label descriptionLabel;

		private System.Windows.Forms.Button okButton;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AboutForm()
		{
			// Must come first: versionLabel is only created inside InitializeComponent, so using
			// it before this call would throw NullReferenceException.
			InitializeComponent();
			versionLabel.Text = string.Format((string)GetLocalizedString(342), GetAssemblyVersion(GetAssemblyName(GetCurrentAssembly())));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object sender, EventArgs e)
		{
			// Close disposes a form shown modelessly, but only hides one shown with ShowDialog.
			CloseForm(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal. The base call runs in
			// both cases, so the form's handle and child controls are still cleaned up.
			if (disposing && components != null)
			{
				DisposeObject(components);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets every property between BeginInit/SuspendLayout and EndInit/ResumeLayout, so the
		/// picture box and form skip a re-layout after each assignment. Names, font families and
		/// texts all come from the numeric string table. Pixel sizes assume a 7x15 font base; with
		/// AutoScaleMode.Font, a font measuring 14x30 would double the 423x85 client size. Controls
		/// added earlier sit higher in z-order, so okButton is on top.
		/// </summary>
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

		/// <summary>
		/// Every visible text, control name and font family passes through this lookup. The result
		/// is typed object, so callers cast it to string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLocalizedString(int id)
		{
			return ResourceLookup.StringResources.GetString(id);
		}

		/// <summary>
		/// GetExecutingAssembly returns the assembly holding this code, so the dialog shows this
		/// extension library's version, not the host application's.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentAssembly()
		{
			return Assembly.GetExecutingAssembly();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyName(object assembly)
		{
			return ((Assembly)assembly).GetName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyVersion(object assemblyName)
		{
			return ((AssemblyName)assemblyName).Version;
		}

		/// <summary>
		/// A non-string value throws InvalidCastException, while a null value passes the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlText(object control, object value)
		{
			((System.Windows.Forms.Control)control).Text = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseForm(object form)
		{
			((System.Windows.Forms.Form)form).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginInitialize(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}

		/// <summary>
		/// InitializeComponent calls this three times to fill the error, initial and normal image
		/// slots with the same logo resource.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLogoImage()
		{
			return Resources.GetBitmapResource();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetErrorImage(object pictureBox, object value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).ErrorImage = (System.Drawing.Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImage(object pictureBox, object value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).Image = (System.Drawing.Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetInitialImage(object pictureBox, object value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).InitialImage = (System.Drawing.Image)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object control, System.Drawing.Point value)
		{
			((System.Windows.Forms.Control)control).Location = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMargin(object control, System.Windows.Forms.Padding value)
		{
			((System.Windows.Forms.Control)control).Margin = value;
		}

		/// <summary>
		/// Name is used for lookup in Controls and by designers. It is not displayed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object value)
		{
			((System.Windows.Forms.Control)control).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object control, System.Drawing.Size value)
		{
			((System.Windows.Forms.Control)control).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSizeMode(object pictureBox, System.Windows.Forms.PictureBoxSizeMode value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).SizeMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPictureTabIndex(object pictureBox, int value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabStop(object pictureBox, bool value)
		{
			((System.Windows.Forms.PictureBox)pictureBox).TabStop = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool value)
		{
			((System.Windows.Forms.Control)control).AutoSize = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFont(object control, object value)
		{
			((System.Windows.Forms.Control)control).Font = (System.Drawing.Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object control, int value)
		{
			((System.Windows.Forms.Control)control).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object button, bool value)
		{
			((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
		}

		/// <summary>
		/// Uses +=, so each call adds another subscription; a second call would run OkButton_Click
		/// twice per click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClickHandler(object control, object handler)
		{
			((System.Windows.Forms.Control)control).Click += (EventHandler)handler;
		}

		/// <summary>
		/// Enter pressed anywhere on the form performs a click on this button, which runs
		/// OkButton_Click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAcceptButton(object form, object value)
		{
			((System.Windows.Forms.Form)form).AcceptButton = (System.Windows.Forms.IButtonControl)value;
		}

		/// <summary>
		/// Scaling compares this base against the current font's measured size when layout resumes,
		/// so it must be set before ResumeControlLayout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF value)
		{
			((System.Windows.Forms.ContainerControl)control).AutoScaleDimensions = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode value)
		{
			((System.Windows.Forms.ContainerControl)control).AutoScaleMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object form, System.Drawing.Size value)
		{
			((System.Windows.Forms.Form)form).ClientSize = value;
		}

		/// <summary>
		/// Returns the live collection, so AddControl changes the form's children directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((System.Windows.Forms.Control)control).Controls;
		}

		/// <summary>
		/// Add also sets the control's Parent. Index 0 is drawn frontmost, which is why insertion
		/// order decides overlap.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle value)
		{
			((System.Windows.Forms.Form)form).FormBorderStyle = value;
		}

		/// <summary>
		/// ComponentResourceManager reads from the resources tied to AboutForm's type. A missing
		/// key returns null rather than throwing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resources, object name)
		{
			return ((System.Resources.ResourceManager)resources).GetObject((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetIcon(object form, object value)
		{
			((System.Windows.Forms.Form)form).Icon = (System.Drawing.Icon)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormMargin(object form, System.Windows.Forms.Padding value)
		{
			((System.Windows.Forms.Form)form).Margin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object form, bool value)
		{
			((System.Windows.Forms.Form)form).MaximizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object form, bool value)
		{
			((System.Windows.Forms.Form)form).MinimizeBox = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormName(object control, object value)
		{
			((System.Windows.Forms.Control)control).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowIcon(object form, bool value)
		{
			((System.Windows.Forms.Form)form).ShowIcon = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetShowInTaskbar(object form, bool value)
		{
			((System.Windows.Forms.Form)form).ShowInTaskbar = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object form, System.Windows.Forms.FormStartPosition value)
		{
			((System.Windows.Forms.Form)form).StartPosition = value;
		}

		/// <summary>
		/// Pairs with BeginInitialize; the picture box applies its deferred image settings here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitialize(object component)
		{
			((System.ComponentModel.ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// Passing false ends suspension without an immediate layout, leaving PerformControlLayout
		/// to run the single pass.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool value)
		{
			((System.Windows.Forms.Control)control).ResumeLayout(value);
		}

		/// <summary>
		/// Runs one layout pass after all properties and autoscaling values are in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).PerformLayout();
		}
	}
}
