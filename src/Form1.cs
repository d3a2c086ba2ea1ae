namespace GETSN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    /// <summary>
    /// The launcher window; every child control is reached through an internal virtual property
    /// that also hooks up its events.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Each backing field below is written only through its same-named property, whose setter
        /// attaches the control's handler; assigning a field directly would leave that control
        /// without its event handler.
        /// </summary>
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("อพเดทโปรแกรมToolStripMenuItem")]
        private ToolStripMenuItem _อพเดทโปรแกรมToolStripMenuItem;

        [AccessedThroughProperty("AboutToolStripMenuItem")]
        private ToolStripMenuItem _AboutToolStripMenuItem;

        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("MenuStrip1")]
        private MenuStrip _MenuStrip1;

        [AccessedThroughProperty("Button6")]
        private Button _Button6;

        [AccessedThroughProperty("เวอรชน13ToolStripMenuItem")]
        private ToolStripMenuItem _เวอรชน13ToolStripMenuItem;

        [AccessedThroughProperty("WebBrowser1")]
        private WebBrowser _WebBrowser1;

        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;

        [AccessedThroughProperty("ไฟลToolStripMenuItem")]
        private ToolStripMenuItem _ไฟลToolStripMenuItem;

        [AccessedThroughProperty("ดาวนโหลดรปToolStripMenuItem")]
        private ToolStripMenuItem _ดาวนโหลดรปToolStripMenuItem;

        /// <summary>
        /// Owns Timer1, which is passed to the timer's constructor, so disposing this container
        /// releases the timer along with the form.
        /// </summary>
        private IContainer components;

        public Form1()
        {
            // Load is subscribed before InitializeComponent runs, but it fires later, when the
            // form is first shown.
            Load += new EventHandler(Form1_Load);
            // Creates every control and, through the property setters, attaches their Click, Tick
            // and DocumentCompleted handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the component container, then the base form; the finally block makes the base
        /// call run even if disposing the container throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is null only if InitializeComponent never ran, so this check lets a
                // half-built form still dispose.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the controls between SuspendLayout and ResumeLayout so their positions are
        /// applied in one pass. The buttons share a 172 by 23 size at x 54 and are stacked from y
        /// 40 to y 184. The browser sits at x 379, beyond the 278-pixel client width, so it loads
        /// its page outside the visible area. The timer gets a 1000 ms interval but stays disabled
        /// until a page load completes. The icon is read from the form's resources under
        /// "$this.Icon".
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form1));
            Label2 = new Label();
            อพเดทโปรแกรมToolStripMenuItem = new ToolStripMenuItem();
            AboutToolStripMenuItem = new ToolStripMenuItem();
            Button5 = new Button();
            Button4 = new Button();
            Label1 = new Label();
            Button3 = new Button();
            Button2 = new Button();
            Button1 = new Button();
            MenuStrip1 = new MenuStrip();
            เวอรชน13ToolStripMenuItem = new ToolStripMenuItem();
            Button6 = new Button();
            WebBrowser1 = new WebBrowser();
            Timer1 = new Timer(components);
            ไฟลToolStripMenuItem = new ToolStripMenuItem();
            ดาวนโหลดรปToolStripMenuItem = new ToolStripMenuItem();
            MenuStrip1.SuspendLayout();
            SuspendLayout();
            Label2.AutoSize = true;
            Label2.Location = new Point(10, 0xeb);
            Label2.Name = "Label2";
            Label2.Size = new Size(0x10d, 13);
            Label2.TabIndex = 20;
            Label2.Text = "โปรแกรมนี้เพื่ออำนวยความสะดวกในการทำงานเท่านั้น !";
            อพเดทโปรแกรมToolStripMenuItem.Name = "อพเดทโปรแกรมToolStripMenuItem";
            อพเดทโปรแกรมToolStripMenuItem.Size = new Size(0x91, 0x16);
            อพเดทโปรแกรมToolStripMenuItem.Text = "อัพเดทโปรแกรม";
            AboutToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { อพเดทโปรแกรมToolStripMenuItem });
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new Size(0x36, 20);
            AboutToolStripMenuItem.Text = "เกี่ยวกับ";
            Button5.Location = new Point(0x36, 0x7f);
            Button5.Name = "Button5";
            Button5.Size = new Size(0xac, 0x17);
            Button5.TabIndex = 0x13;
            Button5.Text = "เปิด Get SN";
            Button5.UseVisualStyleBackColor = true;
            Button4.Location = new Point(0x36, 0x9b);
            Button4.Name = "Button4";
            Button4.Size = new Size(0xac, 0x17);
            Button4.TabIndex = 0x12;
            Button4.Text = "เปิด SOPHOS";
            Button4.UseVisualStyleBackColor = true;
            Label1.AutoSize = true;
            Label1.Location = new Point(0xd6, 0xd8);
            Label1.Name = "Label1";
            Label1.Size = new Size(0x38, 13);
            Label1.TabIndex = 0x11;
            Label1.Text = "SUPPORT_DESK";
            Button3.Location = new Point(0x36, 0x62);
            Button3.Name = "Button3";
            Button3.Size = new Size(0xac, 0x17);
            Button3.TabIndex = 0x10;
            Button3.Text = "เปิด OpenOffice";
            Button3.UseVisualStyleBackColor = true;
            Button2.Location = new Point(0x36, 0x45);
            Button2.Name = "Button2";
            Button2.Size = new Size(0xac, 0x17);
            Button2.TabIndex = 15;
            Button2.Text = "เปิด System Properties";
            Button2.UseVisualStyleBackColor = true;
            Button1.Location = new Point(0x36, 40);
            Button1.Name = "Button1";
            Button1.Size = new Size(0xac, 0x17);
            Button1.TabIndex = 14;
            Button1.Text = "เปิด Disk Management";
            Button1.UseVisualStyleBackColor = true;
            MenuStrip1.BackColor = SystemColors.ControlLight;
            MenuStrip1.Items.AddRange(new ToolStripItem[] { ไฟลToolStripMenuItem, AboutToolStripMenuItem, เวอรชน13ToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(0x116, 0x18);
            MenuStrip1.TabIndex = 0x15;
            MenuStrip1.Text = "MenuStrip1";
            เวอรชน13ToolStripMenuItem.Name = "เวอรชน13ToolStripMenuItem";
            เวอรชน13ToolStripMenuItem.Size = new Size(70, 20);
            เวอรชน13ToolStripMenuItem.Text = "เวอร์ชั่น 1.3";
            Button6.Location = new Point(0x36, 0xb8);
            Button6.Name = "Button6";
            Button6.Size = new Size(0xac, 0x17);
            Button6.TabIndex = 0x16;
            Button6.Text = "เปิด Bitdefender";
            Button6.UseVisualStyleBackColor = true;
            WebBrowser1.Location = new Point(0x17b, 0x8d);
            WebBrowser1.MinimumSize = new Size(20, 20);
            WebBrowser1.Name = "WebBrowser1";
            WebBrowser1.ScriptErrorsSuppressed = true;
            WebBrowser1.Size = new Size(0xb1, 250);
            WebBrowser1.TabIndex = 0x17;
            WebBrowser1.Url = new Uri("https://www.toolupdates.example/vs_vb.html", UriKind.Absolute);
            Timer1.Interval = 0x3e8;
            ไฟลToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ดาวนโหลดรปToolStripMenuItem });
            ไฟลToolStripMenuItem.Name = "ไฟลToolStripMenuItem";
            ไฟลToolStripMenuItem.Size = new Size(0x24, 20);
            ไฟลToolStripMenuItem.Text = "เมนู";
            ดาวนโหลดรปToolStripMenuItem.Name = "ดาวนโหลดรปToolStripMenuItem";
            ดาวนโหลดรปToolStripMenuItem.Size = new Size(0x9b, 0x16);
            ดาวนโหลดรปToolStripMenuItem.Text = "ดาวน์โหลดรูปภาพ";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLight;
            ClientSize = new Size(0x116, 0x101);
            Controls.Add(WebBrowser1);
            Controls.Add(Button6);
            Controls.Add(Label2);
            Controls.Add(Button5);
            Controls.Add(Button4);
            Controls.Add(Label1);
            Controls.Add(Button3);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(MenuStrip1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon) manager.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            Opacity = 0.95;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "โปรแกรมเปิดไฟล์ DRADEFEN";
            MenuStrip1.ResumeLayout(false);
            MenuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Label2 has no events, so its setter only stores the value; the Synchronized setters lock
        /// on the form instance while a control is swapped.
        /// </summary>
        internal virtual Label Label2
        {
            get => this._Label2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._Label2 = value;
        }

        /// <summary>
        /// Assigning a new menu item moves the Click handler from the old item to the new one.
        /// </summary>
        internal virtual ToolStripMenuItem อพเดทโปรแกรมToolStripMenuItem
        {
            get => this._อพเดทโปรแกรมToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate to the same method on the same instance compares equal to the
                // one added earlier, which is why the removal below detaches the handler that was
                // previously attached.
                EventHandler handler = new EventHandler(this.อพเดทโปรแกรมToolStripMenuItem_Click);
                if (this._อพเดทโปรแกรมToolStripMenuItem != null)
                {
                    this._อพเดทโปรแกรมToolStripMenuItem.Click -= handler;
                }
                this._อพเดทโปรแกรมToolStripMenuItem = value;
                // Null is allowed and leaves the slot with no handler attached.
                if (this._อพเดทโปรแกรมToolStripMenuItem != null)
                {
                    this._อพเดทโปรแกรมToolStripMenuItem.Click += handler;
                }
            }
        }

        internal virtual ToolStripMenuItem AboutToolStripMenuItem
        {
            get => this._AboutToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._AboutToolStripMenuItem = value;
        }

        internal virtual Button Button5
        {
            get => this._Button5;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button5_Click);
                if (this._Button5 != null)
                {
                    this._Button5.Click -= handler;
                }
                this._Button5 = value;
                if (this._Button5 != null)
                {
                    this._Button5.Click += handler;
                }
            }
        }

        internal virtual Button Button4
        {
            get => this._Button4;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button4_Click);
                if (this._Button4 != null)
                {
                    this._Button4.Click -= handler;
                }
                this._Button4 = value;
                if (this._Button4 != null)
                {
                    this._Button4.Click += handler;
                }
            }
        }

        internal virtual Label Label1
        {
            get => this._Label1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Label1_Click);
                if (this._Label1 != null)
                {
                    this._Label1.Click -= handler;
                }
                this._Label1 = value;
                if (this._Label1 != null)
                {
                    this._Label1.Click += handler;
                }
            }
        }

        internal virtual Button Button3
        {
            get => this._Button3;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button3_Click);
                if (this._Button3 != null)
                {
                    this._Button3.Click -= handler;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += handler;
                }
            }
        }

        internal virtual Button Button2
        {
            get => this._Button2;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        internal virtual Button Button1
        {
            get => this._Button1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual MenuStrip MenuStrip1
        {
            get => this._MenuStrip1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._MenuStrip1 = value;
        }

        internal virtual Button Button6
        {
            get => this._Button6;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Button6_Click);
                if (this._Button6 != null)
                {
                    this._Button6.Click -= handler;
                }
                this._Button6 = value;
                if (this._Button6 != null)
                {
                    this._Button6.Click += handler;
                }
            }
        }

        internal virtual ToolStripMenuItem เวอรชน13ToolStripMenuItem
        {
            get => this._เวอรชน13ToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._เวอรชน13ToolStripMenuItem = value;
        }

        /// <summary>
        /// Uses the same detach-then-attach pattern, but for DocumentCompleted, the event that
        /// starts the version-check timer.
        /// </summary>
        internal virtual WebBrowser WebBrowser1
        {
            get => this._WebBrowser1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                WebBrowserDocumentCompletedEventHandler handler = new WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
                if (this._WebBrowser1 != null)
                {
                    this._WebBrowser1.DocumentCompleted -= handler;
                }
                this._WebBrowser1 = value;
                if (this._WebBrowser1 != null)
                {
                    this._WebBrowser1.DocumentCompleted += handler;
                }
            }
        }

        /// <summary>
        /// Assigning the timer attaches Timer1_Tick; the timer fires only after something sets
        /// Enabled to true.
        /// </summary>
        internal virtual Timer Timer1
        {
            get => this._Timer1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Timer1_Tick);
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick -= handler;
                }
                this._Timer1 = value;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick += handler;
                }
            }
        }

        internal virtual ToolStripMenuItem ไฟลToolStripMenuItem
        {
            get => this._ไฟลToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => this._ไฟลToolStripMenuItem = value;
        }

        internal virtual ToolStripMenuItem ดาวนโหลดรปToolStripMenuItem
        {
            get => this._ดาวนโหลดรปToolStripMenuItem;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.ดาวนโหลดรปToolStripMenuItem_Click);
                if (this._ดาวนโหลดรปToolStripMenuItem != null)
                {
                    this._ดาวนโหลดรปToolStripMenuItem.Click -= handler;
                }
                this._ดาวนโหลดรปToolStripMenuItem = value;
                if (this._ดาวนโหลดรปToolStripMenuItem != null)
                {
                    this._ดาวนโหลดรปToolStripMenuItem.Click += handler;
                }
            }
        }

        /// <summary>
        /// Passes the web address straight to Process.Start, which opens it with whatever handles
        /// that kind of address on the machine.
        /// </summary>
        private void อพเดทโปรแกรมToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.toolupdates.example/updates/");
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Shell starts the management console with the disk snap-in as its argument, minimized
            // with focus, and does not wait for it (Wait is false, so the timeout of -1 goes
            // unused); the returned process id is discarded.
            Interaction.Shell("C:\\WINDOWS\\system32\\mmc.exe  C:\\WINDOWS\\system32\\diskmgmt.msc", AppWinStyle.MinimizedFocus, false, -1);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Explorer opens the shell namespace named by the class id after "shell:::", so no
            // path to a control panel file is needed.
            Process.Start("explorer.exe", "shell:::{bb06c0e4-d293-4f75-8a90-cb05b6477eee}");
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Any launch failure, such as a missing program file, is caught and reported rather
            // than propagating out of the click handler.
            try
            {
                Process.Start("C:\\Program Files (x86)\\OpenOffice 4\\program\\soffice.exe");
            }
            catch (Exception exception1)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err object in step
                // with the caught exception around the message box.
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox("ไม่พบโปรแกรม OpenOffice 4", MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // "/k" keeps the command window open after wmic prints the BIOS serial number, so the
            // user can read or copy it.
            Process.Start("cmd", "/k wmic bios get serialnumber");
        }

        /// <summary>
        /// Follows the same catch-and-report pattern as Button3_Click, for a program installed
        /// under Program Files.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(@"C:\Program Files\Bitdefender\Endpoint Security\epconsole.exe");
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox("ไม่พบโปรแกรม Bitdefender", MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Navigates to the same page the designer already set as Url, which starts a second
            // load. DocumentCompleted can therefore fire more than once, and each firing just sets
            // Enabled to true again.
            WebBrowser1.Navigate("https://www.toolupdates.example/vs_vb.html");
        }

        /// <summary>
        /// Launches the installed program's UI and, like the other launch buttons, shows a critical
        /// message box if it cannot be started.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            // The path contains a space, which Process.Start handles as a single file
            // name without extra quoting.
            try
            {
                Process.Start(@"C:\Program Files\Sophos\Sophos UI\Sophos UI.exe");
            }
            catch (Exception exception1)
            {
                ProjectData.SetProjectError(exception1);
                Interaction.MsgBox("ไม่พบโปรแกรม Sophos", MsgBoxStyle.Critical, null);
                ProjectData.ClearProjectError();
            }
        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Starts the one-second check only once a document exists, because Timer1_Tick reads
            // WebBrowser1.Document.
            this.Timer1.Enabled = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Operators.CompareString(WebBrowser1.Document.GetElementById("time").InnerText.ToString(), "1.0.0.3", false) == 0)
                {
                    // A match keeps the timer enabled, so the check repeats every second while the
                    // form runs. Nothing here reloads the page, so a new value is seen only if the
                    // loaded document itself changes.
                    this.Timer1.Enabled = true;
                }
                else
                {
                    // The timer is disabled first because the modal message box keeps pumping
                    // messages, and further ticks would otherwise open more boxes.
                    this.Timer1.Enabled = false;
                    Interaction.MsgBox("พบเวอร์ชั่นโปรแกรมใหม่", MsgBoxStyle.Critical, null);
                    // Application.Exit closes all forms once the user dismisses the message box.
                    Application.Exit();
                }
            }
            catch (Exception exception1)
            {
                // Any exception, including a missing element or a null document, also ends the
                // application, but with no message.
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                Application.Exit();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Clicking the support label opens a web address the same way as the update menu item.
        /// </summary>
        private void Label1_Click(object sender, EventArgs e)
        {
            Process.Start("https://line.me/ti/p/support-desk");
        }

        /// <summary>
        /// Opens another page on the same site as the update menu item, through Process.Start.
        /// </summary>
        private void ดาวนโหลดรปToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.toolupdates.example/updates/list.php");
        }
    }
}
