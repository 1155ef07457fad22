/*
 * Runs a single window whose Go button loads the engine, recognizes a sample receipt image,
 * exports the first receipt found to XML and opens that file, then unloads the engine. The steps
 * are reported in the status bar, and errors are shown in message boxes. The form is reached
 * through a shared default instance, which Main passes to Application.Run. The Go and CloseButton
 * property setters attach the click handlers whenever a button is assigned.
 */
using ReceiptCapture;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Hello
{
	internal class HelloForm : Form
	{
		private IContainer components;

		public ToolTip ToolTip1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Go")]
		private Button _Go;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Description")]
		private Label _Description;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("Status")]
		private StatusBar _Status;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[AccessedThroughProperty("CloseButton")]
		private Button _CloseButton;

		/// <summary>
		/// Default instance handed out by DefInstance.
		/// </summary>
		private static HelloForm m_vb6FormDefInstance;

		private static bool m_InitializingDefInstance;

		[STAThread]
		public static void Main()
		{
			Application.Run(HelloForm.DefInstance);
		}

		public HelloForm()
		{
			if (HelloForm.m_vb6FormDefInstance == null)
			{
				// The DefInstance getter sets this flag while it constructs, so that new form
				// becomes the default.
				if (HelloForm.m_InitializingDefInstance)
				{
					HelloForm.m_vb6FormDefInstance = this;
				}
				else
				{
					try
					{
						// Outside DefInstance, a form becomes the default only if its type
						// declares the assembly's entry point; any failure of this check is
						// swallowed.
						if (Assembly.GetExecutingAssembly().EntryPoint.DeclaringType == base.GetType())
						{
							HelloForm.m_vb6FormDefInstance = this;
						}
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
			}
			this.InitializeComponent();
		}

		protected override void Dispose(bool Disposing)
		{
			if (Disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(Disposing);
		}

		public virtual Button Go
		{
			get
			{
				return this._Go;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// A new delegate for the same method and target compares equal to the one added
				// earlier, so -= detaches it from the old button before the new button is wired.
				EventHandler handler = new EventHandler(this.Go_Click);
				if (this._Go != null)
				{
					this._Go.Click -= handler;
				}
				this._Go = value;
				if (this._Go != null)
				{
					this._Go.Click += handler;
				}
			}
		}

		public virtual Label Description
		{
			get
			{
				return this._Description;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Description = value;
			}
		}

		internal virtual StatusBar Status
		{
			get
			{
				return this._Status;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Status = value;
			}
		}

		internal virtual Button CloseButton
		{
			get
			{
				return this._CloseButton;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(this.Close_Click);
				if (this._CloseButton != null)
				{
					this._CloseButton.Click -= handler;
				}
				this._CloseButton = value;
				if (this._CloseButton != null)
				{
					this._CloseButton.Click += handler;
				}
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			this.Go = new System.Windows.Forms.Button();
			this.Description = new System.Windows.Forms.Label();
			this.Status = new System.Windows.Forms.StatusBar();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.Go.BackColor = System.Drawing.SystemColors.Control;
			this.Go.Cursor = System.Windows.Forms.Cursors.Default;
			this.Go.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Go.Location = new System.Drawing.Point(200, 9);
			this.Go.Name = "Go";
			this.Go.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Go.Size = new System.Drawing.Size(93, 27);
			this.Go.TabIndex = 0;
			this.Go.Text = "Go";
			this.Go.UseVisualStyleBackColor = false;
			this.Description.BackColor = System.Drawing.SystemColors.Control;
			this.Description.Cursor = System.Windows.Forms.Cursors.Default;
			this.Description.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Description.Location = new System.Drawing.Point(8, 9);
			this.Description.Name = "Description";
			this.Description.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Description.Size = new System.Drawing.Size(186, 95);
			this.Description.TabIndex = 2;
			this.Description.Text = "Click Go to\r\n1. Open image file Receipt_01.jpg\r\n2. Read it\r\n3. Export results to Receipt_01.xml\r\n4. Show it in external program";
			this.Status.Location = new System.Drawing.Point(0, 107);
			this.Status.Name = "Status";
			this.Status.Size = new System.Drawing.Size(298, 22);
			this.Status.TabIndex = 3;
			this.CloseButton.Location = new System.Drawing.Point(200, 42);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(93, 27);
			this.CloseButton.TabIndex = 4;
			this.CloseButton.Text = "Exit";
			this.AcceptButton = this.Go;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(298, 129);
			this.Controls.Add(this.CloseButton);
			this.Controls.Add(this.Status);
			this.Controls.Add(this.Go);
			this.Controls.Add(this.Description);
			this.Location = new System.Drawing.Point(5, 25);
			this.Name = "HelloForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hello";
			this.ResumeLayout(false);
		}

		public static HelloForm DefInstance
		{
			get
			{
				// A disposed default, e.g. after the form was closed, is replaced by a new form on
				// the next access.
				if (HelloForm.m_vb6FormDefInstance == null || HelloForm.m_vb6FormDefInstance.IsDisposed)
				{
					HelloForm.m_InitializingDefInstance = true;
					HelloForm.m_vb6FormDefInstance = new HelloForm();
					HelloForm.m_InitializingDefInstance = false;
				}
				return HelloForm.m_vb6FormDefInstance;
			}
			set
			{
				HelloForm.m_vb6FormDefInstance = value;
			}
		}

		private void ProcessImage()
		{
			string imagePath = Path.Combine(VBSamplesConfig.GetSamplesFolder(), "SampleImages\\Receipt_01.jpg");
			// Relies on Engine having been set; Go_Click calls LoadFREngine first.
			IReceiptRecognizer recognizer = EngineLoader.Engine.CreateReceiptRecognizer();
			try
			{
				try
				{
					this.DisplayMessage("Loading image...");
					recognizer.AddImageFile(imagePath, null);
					this.DisplayMessage("Recognizing...");
					recognizer.Process(null, null);
					this.DisplayMessage("Saving results...");
					string xmlPath = Path.Combine(VBSamplesConfig.GetSamplesFolder(), "SampleImages\\Receipt_01.xml");
					IReceipts receipts = recognizer.Receipts;
					// With no receipts found, nothing is exported and no message is shown; with
					// several, only the first is exported.
					if (receipts.Count > 0)
					{
						IReceipt receipt = receipts[0];
						XmlExportParams exportParams = EngineLoader.Engine.CreateXmlExportParams();
						exportParams.WriteLineItems = true;
						exportParams.WriteExtendedFields = true;
						receipt.ExportToXml(xmlPath, exportParams);
						// Opens the XML through Explorer without waiting for it.
						Interaction.Shell("Explorer.exe \"" + xmlPath + "\"", AppWinStyle.NormalFocus, false, -1);
					}
				}
				catch (Exception ex)
				{
					// Load, recognition and export errors are shown here and not rethrown; the
					// recognizer is closed by the finally in either case.
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				recognizer.Close();
			}
		}

		private void Go_Click(object eventSender, EventArgs eventArgs)
		{
			this.Go.Enabled = false;
			try
			{
				try
				{
					this.DisplayMessage("Initializing Engine...");
					EngineLoader.LoadFREngine();
					// The form's window handle is handed to the engine as a 64-bit value.
					EngineLoader.Engine.ParentWindow = base.Handle.ToInt64();
					EngineLoader.Engine.ApplicationTitle = this.Text;
					this.ProcessImage();
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
					ProjectData.ClearProjectError();
				}
			}
			finally
			{
				// Unloading runs even when loading failed; in that case LoadFREngine has left
				// Engine null, so the unload returns at once.
				this.DisplayMessage("Deinitializing Engine...");
				EngineLoader.UnloadReceiptCaptureEngine();
				this.DisplayMessage("");
			}
			// Reached only if the unload did not throw.
			this.Go.Enabled = true;
		}

		private void DisplayMessage(string text)
		{
			// Refresh repaints at once, because the click handler keeps the UI thread busy until
			// all of the work ends.
			this.Status.Text = text;
			this.Status.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void Close_Click(object sender, EventArgs e)
		{
			// Ends the whole application, not just this form.
			ProjectData.EndApp();
		}
	}
}
