/*
 * The main reader window builds its menu bar, status strip and a central panel, then hands itself
 * to a new ExpoApplication. Other code reaches those controls through read-only properties. A
 * ten-second timer clears the panel's startup background image once, and ProcessCmdKey passes
 * key-down messages to an assignable handler before normal processing. Closing the form shuts down
 * the core manager singleton, and disposal releases the container and the timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using ReaderExpoCore.Source;
using Microsoft.Win32;

namespace ReaderExpo.Source
{
    public class ReaderExpoForm : Form
    {
        /// <summary>
        /// Parameterless delegate type used to marshal ClearBackground onto the UI thread through
        /// Control.Invoke.
        /// </summary>
        public delegate void ClearDelegate();
        
        /// <summary>
        /// Static, so every instance of the form shares it; the constructor assigns it and Dispose
        /// disposes it.
        /// </summary>
        private static System.Timers.Timer aTimer;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReaderExpoForm()
        {
            // Required field variable for designer 
            InitializeComponent();
            // Create the application...
            new ExpoApplication(this);
   
            // Create a timer with a ten second interval.
            aTimer = new System.Timers.Timer(10000);
            // Hook up the Elapsed event for the timer. 
            aTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
            // AutoReset would make the timer fire every ten seconds, but OnTimedEvent stops it on
            // the first tick, so the image is cleared once.
            aTimer.AutoReset = true;
            aTimer.Enabled = true;

        }
        /// <summary>
        /// Runs on a thread-pool thread, because System.Timers.Timer does not raise Elapsed on the
        /// UI thread.
        /// </summary>
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Stopping before the UI work keeps later ticks from queuing more clears.
            aTimer.Stop();

            // Controls may only be changed on the thread that created them, so from the pool
            // thread Invoke runs ClearBackground on the UI thread and blocks until it finishes.
            if (PanelContainer.InvokeRequired)
            {
                PanelContainer.Invoke(new ClearDelegate(ClearBackground));
            }
            else
            {
                ClearBackground();
            }
        }   

        /// <summary>
        /// Dropping the image set in InitializeComponent leaves only the panel's solid back colour
        /// showing.
        /// </summary>
        private void ClearBackground() {
            PanelContainer.BackgroundImage = null;
        }

        /// <summary>
        /// Get the central container for the application
        /// </summary>
        public Panel CentralContainer
        {
            get
            {
                return PanelContainer;
            }
        }

        /// <summary>
        /// Reference to the event field
        /// </summary>
        public ToolStripLabel EventField
        {
            // Returns the status-bar label as a ToolStripLabel, the base class of
            // ToolStripStatusLabel, so callers see only the base members.
            get
            {
                return EventLabel;
            }
        }

        /// <summary>
        /// Reference to the progress bar
        /// </summary>
        public ToolStripProgressBar ReadProgressBar
        {
            get
            {
                return ProgressBar;
            }
        }

        /// <summary>
        /// Read Only property Status Strip of the main application.
        /// </summary>
        public StatusStrip StatusStrip
        {
            get
            {
                return MainStatusStrip;
            }
        }

        /// <summary>
        /// Gets the current menu.
        /// </summary>
        public MenuStrip ExpoMenu
        {
            get
            {
                return ExpoMenuStrip;
            }
        }

        /// <summary>
        /// Win32 message ids: WM_SYSKEYDOWN covers keys pressed with Alt held and F10, which
        /// WM_KEYDOWN does not.
        /// </summary>
        private const Int32 WM_KEYDOWN = 0x0100;
        private const Int32 WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// Intercept the command key process message...
        /// </summary>
        protected override bool ProcessCmdKey(ref Message aMsg, Keys aKeyData)
        {
            // Look for keydown...
            if ((aMsg.Msg == WM_KEYDOWN) || (aMsg.Msg == WM_SYSKEYDOWN))
            {
                // Set the override key down if possible
                if (OverrideKeyDown != null) 
                {
                    // Notify...
                    OverrideKeyDown(this, new KeyEventArgs(aKeyData));
                }
            }
            // The base call runs whether or not a handler was notified, so the handler only
            // observes keys and cannot swallow them.
            return base.ProcessCmdKey(ref aMsg, aKeyData);
        }


        /// <summary>
        /// Holds a single handler rather than an event, so assigning a new one replaces the old,
        /// and null means no notification.
        /// </summary>
        private KeyEventHandler prKeyDownEvent = null;

        /// <summary>
        /// Override key down event.
        /// </summary>
        public KeyEventHandler OverrideKeyDown
        {
            get
            {
                return prKeyDownEvent;
            }
            set
            {
                prKeyDownEvent = value;
            }
        }

        /// <summary>
        /// Deinitialise runs before the base call raises FormClosing to its subscribers.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Shut down the core manager
            CoreManager.Instance.Deinitialise();
            // Continue default processing
            base.OnFormClosing(e);
        }
                
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The splash timer would otherwise still fire on a disposed form.
            if (disposing)
            {
                aTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The null check in Dispose guards this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel ReaderStateLabel;
        private System.Windows.Forms.ToolStripStatusLabel ReaderStateValue;
        private System.Windows.Forms.ToolStripStatusLabel ProgressBarLabel;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel EventLabel;
        private System.Windows.Forms.MenuStrip ExpoMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SchemesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveConfigMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EnableLoggingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReaderStateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReaderEnabledOption;
        private System.Windows.Forms.ToolStripMenuItem ReaderDisabledOption;
        private System.Windows.Forms.ToolStripMenuItem ReaderSuspendOption;
        private System.Windows.Forms.ToolStripMenuItem ReaderAsleepOption;
        private System.Windows.Forms.ToolStripMenuItem ImagesMenuItem;
        /// <summary>
        /// Each of the three image-save items toggles its own check on click, and only the
        /// do-not-save item starts checked.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ImagesDoNotSaveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImagesSaveLastMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImagesSaveAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator ImagesSeparator;
        private System.Windows.Forms.ToolStripMenuItem ImagesSaveLocationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LayoutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LayoutSavePositionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LayoutDefaultPositionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ResetReaderMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Fills the space between the menu and status strips; other code places its content here
        /// through CentralContainer.
        /// </summary>
        private System.Windows.Forms.Panel PanelContainer;
        private System.Windows.Forms.ToolStripStatusLabel ErrorLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ResetSchemesToDefaultMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportSchemesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportSchemesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imageEncodingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PNGEncodingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem JPEGEncodingMenuItem;

        /// <summary>
        /// Layout is suspended while item properties are set and resumed once at the end. The Mono
        /// runtime check selects the Professional menu renderer under Mono and the System renderer
        /// otherwise. The panel is added to Controls before the two strips. Docking lays out the
        /// later-added strips first, so the Fill panel takes only the space they leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.ReaderStateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ReaderStateValue = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBarLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.EventLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ErrorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ExpoMenuStrip = new System.Windows.Forms.MenuStrip();
            this.SchemesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetReaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.EnableLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderStateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderEnabledOption = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderDisabledOption = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderSuspendOption = new System.Windows.Forms.ToolStripMenuItem();
            this.ReaderAsleepOption = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetSchemesToDefaultMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportSchemesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSchemesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesDoNotSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesSaveLastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesSaveAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImagesSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ImagesSaveLocationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageEncodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PNGEncodingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.JPEGEncodingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayoutSavePositionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayoutDefaultPositionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelContainer = new System.Windows.Forms.Panel();
            this.MainStatusStrip.SuspendLayout();
            this.ExpoMenuStrip.SuspendLayout();
            this.SuspendLayout();
                        
            this.MainStatusStrip.Font = new System.Drawing.Font("Arial", 8.25F);
            this.MainStatusStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.MainStatusStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReaderStateLabel,
            this.ReaderStateValue,
            this.ProgressBarLabel,
            this.ProgressBar,
            this.EventLabel, this.ErrorLabel});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 878);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 21, 0);
            this.MainStatusStrip.Size = new System.Drawing.Size(1615, 28);
            this.MainStatusStrip.SizingGrip = false;
            this.MainStatusStrip.TabIndex = 2;
            this.MainStatusStrip.Text = "MainStatusStrip";
            
            this.ReaderStateLabel.Name = "ReaderStateLabel";
            this.ReaderStateLabel.Size = new System.Drawing.Size(100, 23);
            this.ReaderStateLabel.Text = "Reader State: ";
            
            this.ReaderStateValue.AutoSize = false;
            this.ReaderStateValue.BackColor = System.Drawing.Color.Tomato;
            this.ReaderStateValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ReaderStateValue.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ReaderStateValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReaderStateValue.Name = "ReaderStateValue";
            this.ReaderStateValue.Size = new System.Drawing.Size(100, 23);
            this.ReaderStateValue.Text = ReaderExpo.Resources.Application.Initialising; 
            
            this.ProgressBarLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProgressBarLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.ProgressBarLabel.Name = "ProgressBarLabel";
            this.ProgressBarLabel.Size = new System.Drawing.Size(98, 23);
            this.ProgressBarLabel.Text = "Progress bar: ";
            
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(156, 22);
            
            this.EventLabel.BackColor = System.Drawing.Color.Transparent;
            this.EventLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.EventLabel.Name = "EventLabel";
            this.EventLabel.Size = new System.Drawing.Size(83, 23);
            this.EventLabel.Text = "Last Event: ";
            
            this.ErrorLabel.BackColor = System.Drawing.Color.Transparent;
            this.ErrorLabel.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.ErrorLabel.Name = "ErrorLabel";
            this.ErrorLabel.Size = new System.Drawing.Size(79, 23);
            this.ErrorLabel.Text = "Last Error: ";
            this.ErrorLabel.Visible = false;

            this.ExpoMenuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.ExpoMenuStrip.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ExpoMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ExpoMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SchemesMenuItem,
            this.SettingsMenuItem,
            this.ImagesMenuItem,
            this.LayoutMenuItem,
            this.ExitMenuItem});
            this.ExpoMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.ExpoMenuStrip.Name = "ExpoMenuStrip";
            this.ExpoMenuStrip.Padding = new System.Windows.Forms.Padding(9, 2, 0, 2);
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono Type, load mono menu
                this.ExpoMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            } else {
                // .Net Type, load .net menu
                this.ExpoMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            }

            this.ExpoMenuStrip.Size = new System.Drawing.Size(1615, 24);
            this.ExpoMenuStrip.TabIndex = 3;

            this.SchemesMenuItem.Name = "SchemesMenuItem";
            this.SchemesMenuItem.Size = new System.Drawing.Size(71, 20);
            this.SchemesMenuItem.Text = ReaderExpo.Resources.Application.Scheme;

            this.SettingsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResetReaderMenuItem,
            this.SaveConfigMenuItem,
            this.toolStripSeparator1,
            this.EnableLoggingMenuItem,
            this.ReaderStateMenuItem,
            this.toolStripSeparator2,
            this.ResetSchemesToDefaultMenuItem,
            this.ImportSchemesMenuItem,
            this.ExportSchemesMenuItem});
            this.SettingsMenuItem.Name = "SettingsMenuItem";
            this.SettingsMenuItem.Size = new System.Drawing.Size(71, 20);
            this.SettingsMenuItem.Text = ReaderExpo.Resources.Application.SettingsMenuItem;

            this.ResetReaderMenuItem.Name = "ResetReaderMenuItem";
            this.ResetReaderMenuItem.Size = new System.Drawing.Size(253, 26);
            this.ResetReaderMenuItem.Text = ReaderExpo.Resources.Application.Reset;

            this.SaveConfigMenuItem.Name = "SaveConfigMenuItem";
            this.SaveConfigMenuItem.Size = new System.Drawing.Size(253, 26);
            this.SaveConfigMenuItem.Text = ReaderExpo.Resources.Application.SaveReaderConfig;
            
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(250, 6);
            
            this.EnableLoggingMenuItem.CheckOnClick = true;
            this.EnableLoggingMenuItem.Name = "EnableLoggingMenuItem";
            this.EnableLoggingMenuItem.Size = new System.Drawing.Size(253, 26);
            this.EnableLoggingMenuItem.Text = ReaderExpo.Resources.Application.EnableLogging;
            
            this.ReaderStateMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReaderEnabledOption,
            this.ReaderDisabledOption,
            this.ReaderSuspendOption,
            this.ReaderAsleepOption});
            this.ReaderStateMenuItem.Name = "ReaderStateMenuItem";
            this.ReaderStateMenuItem.Size = new System.Drawing.Size(253, 26);
            this.ReaderStateMenuItem.Text = ReaderExpo.Resources.Application.ReaderState;            
            
            this.ReaderEnabledOption.Name = "ReaderEnabledOption";
            this.ReaderEnabledOption.Size = new System.Drawing.Size(154, 26);
            this.ReaderEnabledOption.Text = ReaderExpo.Resources.Application.Enabled;
            
            this.ReaderDisabledOption.Name = "ReaderDisabledOption";
            this.ReaderDisabledOption.Size = new System.Drawing.Size(154, 26);
            this.ReaderDisabledOption.Text = ReaderExpo.Resources.Application.Disabled;
            
            this.ReaderSuspendOption.Name = "ReaderSuspendOption";
            this.ReaderSuspendOption.Size = new System.Drawing.Size(154, 26);
            this.ReaderSuspendOption.Text = ReaderExpo.Resources.Application.Suspended;
            
            this.ReaderAsleepOption.Name = "ReaderAsleepOption";
            this.ReaderAsleepOption.Size = new System.Drawing.Size(154, 26);
            this.ReaderAsleepOption.Text = ReaderExpo.Resources.Application.Asleep;
            
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(250, 6);
            
            this.ResetSchemesToDefaultMenuItem.Name = "ResetSchemesToDefaultMenuItem";
            this.ResetSchemesToDefaultMenuItem.Size = new System.Drawing.Size(253, 26);
            this.ResetSchemesToDefaultMenuItem.Text = ReaderExpo.Resources.Application.ResetSchemesToDefaults;
            
            this.ImportSchemesMenuItem.Name = "ImportSchemesMenuItem";
            this.ImportSchemesMenuItem.Size = new System.Drawing.Size(253, 26);
            this.ImportSchemesMenuItem.Text = ReaderExpo.Resources.Application.ImportScheme;
            
            this.ExportSchemesMenuItem.Name = "ExportSchemesMenuItem";
            this.ExportSchemesMenuItem.Size = new System.Drawing.Size(253, 26);
            this.ExportSchemesMenuItem.Text = ReaderExpo.Resources.Application.ExportScheme;
            
            this.ImagesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImagesDoNotSaveMenuItem,
            this.ImagesSaveLastMenuItem,
            this.ImagesSaveAllMenuItem,
            this.ImagesSeparator,
            this.ImagesSaveLocationMenuItem,
            this.imageEncodingToolStripMenuItem});
            this.ImagesMenuItem.Name = "ImagesMenuItem";
            this.ImagesMenuItem.Size = new System.Drawing.Size(65, 20);
            this.ImagesMenuItem.Text = ReaderExpo.Resources.Application.Images;
            this.ImagesDoNotSaveMenuItem.Checked = true;

            this.ImagesDoNotSaveMenuItem.CheckOnClick = true;
            this.ImagesDoNotSaveMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ImagesDoNotSaveMenuItem.Name = "ImagesDoNotSaveMenuItem";
            this.ImagesDoNotSaveMenuItem.Size = new System.Drawing.Size(229, 26);
            this.ImagesDoNotSaveMenuItem.Text = ReaderExpo.Resources.Application.DoNotSave;
            
            this.ImagesSaveLastMenuItem.CheckOnClick = true;
            this.ImagesSaveLastMenuItem.Name = "ImagesSaveLastMenuItem";
            this.ImagesSaveLastMenuItem.Size = new System.Drawing.Size(229, 26);
            this.ImagesSaveLastMenuItem.Text = ReaderExpo.Resources.Application.SaveLast;

            this.ImagesSaveAllMenuItem.CheckOnClick = true;
            this.ImagesSaveAllMenuItem.Name = "ImagesSaveAllMenuItem";
            this.ImagesSaveAllMenuItem.Size = new System.Drawing.Size(229, 26);
            this.ImagesSaveAllMenuItem.Text = ReaderExpo.Resources.Application.SaveAll;

            this.ImagesSeparator.Name = "ImagesSeparator";
            this.ImagesSeparator.Size = new System.Drawing.Size(226, 6);
            
            this.ImagesSaveLocationMenuItem.Name = "ImagesSaveLocationMenuItem";
            this.ImagesSaveLocationMenuItem.Size = new System.Drawing.Size(229, 26);
            this.ImagesSaveLocationMenuItem.Text = ReaderExpo.Resources.Application.ChangeSaveDirectory;

            this.imageEncodingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PNGEncodingMenuItem,
            this.JPEGEncodingMenuItem});
            this.imageEncodingToolStripMenuItem.Name = "imageEncodingToolStripMenuItem";
            this.imageEncodingToolStripMenuItem.Size = new System.Drawing.Size(229, 26);
            this.imageEncodingToolStripMenuItem.Text = ReaderExpo.Resources.Application.ImageEncoding;
            
            this.PNGEncodingMenuItem.Name = "PNGEncodingMenuItem";
            this.PNGEncodingMenuItem.Size = new System.Drawing.Size(117, 26);
            this.PNGEncodingMenuItem.Text = ReaderExpo.Resources.Application.PNGEncoding;

            this.JPEGEncodingMenuItem.Name = "JPEGEncodingMenuItem";
            this.JPEGEncodingMenuItem.Size = new System.Drawing.Size(117, 26);
            this.JPEGEncodingMenuItem.Text = ReaderExpo.Resources.Application.JPEGEncoding;
            
            this.LayoutMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LayoutSavePositionsMenuItem,
            this.LayoutDefaultPositionsMenuItem});
            this.LayoutMenuItem.Name = "LayoutMenuItem";
            this.LayoutMenuItem.Size = new System.Drawing.Size(63, 20);
            this.LayoutMenuItem.Text = ReaderExpo.Resources.Application.Layout;
            
            this.LayoutSavePositionsMenuItem.Name = "LayoutSavePositionsMenuItem";
            this.LayoutSavePositionsMenuItem.Size = new System.Drawing.Size(188, 26);
            this.LayoutSavePositionsMenuItem.Text = ReaderExpo.Resources.Application.SavePositions;
            
            this.LayoutDefaultPositionsMenuItem.Name = "LayoutDefaultPositionsMenuItem";
            this.LayoutDefaultPositionsMenuItem.Size = new System.Drawing.Size(188, 26);
            this.LayoutDefaultPositionsMenuItem.Text = ReaderExpo.Resources.Application.DefaultPositions;
           
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(42, 20);
            this.ExitMenuItem.Text = ReaderExpo.Resources.Application.Exit; 

            this.PanelContainer.AutoScroll = true;
            this.PanelContainer.BackColor = System.Drawing.Color.FromArgb(62, 70, 73);
            this.PanelContainer.BackgroundImage = ReaderExpo.Properties.Resources.BackgroundImage;
            this.PanelContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelContainer.Location = new System.Drawing.Point(0, 24);
            this.PanelContainer.Margin = new System.Windows.Forms.Padding(4);
            this.PanelContainer.Name = "PanelContainer";
            this.PanelContainer.Size = new System.Drawing.Size(1615, 854);
            this.PanelContainer.TabIndex = 4;
            
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1615, 906);
            this.Controls.Add(this.PanelContainer);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.ExpoMenuStrip);
            this.Icon = ReaderExpo.Resources.Application._Norvevo_Icon;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReaderExpoForm";
            this.Text = "Reader Expo";
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ExpoMenuStrip.ResumeLayout(false);
            this.ExpoMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
