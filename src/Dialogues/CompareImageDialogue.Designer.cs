using System;
using System.Drawing;
using System.Windows.Forms;


namespace ReaderExpo.Source.Dialogues
{
    partial class CompareImageDialogue
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private Panel panel2;
        private Button CloseButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Label ActualComparisonLabel;
        private Label ExpectedComparisonLabel;
        private Label label2;
        private Label label1;
        private Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel ActualPanAndZoomPanel;
        private Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel ExpectedPanAndZoomPanel;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ActualComparisonLabel = new System.Windows.Forms.Label();
            this.ExpectedComparisonLabel = new System.Windows.Forms.Label();
            this.ActualPanAndZoomPanel = new Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel();
            this.ExpectedPanAndZoomPanel = new Mmm.Winforms.Controls.PanAndZoom.PanAndZoomPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            //ContentArea
            //
            this.ContentArea.Controls.Add(this.tableLayoutPanel1);
            this.ContentArea.Controls.Add(this.panel2);
            this.ContentArea.Size = new System.Drawing.Size(579, 276);
            //
            //HeaderArea
            //
            this.HeaderArea.Size = new System.Drawing.Size(579, 30);
            //
            //Seperator
            //
            this.Seperator.Size = new System.Drawing.Size(579, 5);
            //
            //Main
            //
            this.Main.Size = new System.Drawing.Size(589, 321);
            //
            //DummyContentArea
            //
            this.DummyContentArea.Size = new System.Drawing.Size(579, 276);
            //
            //panel2
            //
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 250);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(575, 24);
            this.panel2.TabIndex = 2;
            //
            //CloseButton
            //
            this.CloseButton.Anchor = ((AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.CloseButton.Location = new System.Drawing.Point(454, 2);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(118, 19);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = Resources.Application.Close;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.OnCloseDialogueButtonClicked);
            //
            //tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ActualComparisonLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ExpectedComparisonLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ActualPanAndZoomPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ExpectedPanAndZoomPanel, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(
                System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(575, 248);
            this.tableLayoutPanel1.TabIndex = 3;
            //
            //ActualComparisonLabel
            //
            this.ActualComparisonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActualComparisonLabel.Location = new System.Drawing.Point(3, 0);
            this.ActualComparisonLabel.Name = "ActualComparisonLabel";
            this.ActualComparisonLabel.Size = new System.Drawing.Size(281, 20);
            this.ActualComparisonLabel.TabIndex = 2;
            this.ActualComparisonLabel.Text = "Actual";
            this.ActualComparisonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //ExpectedComparisonLabel
            //
            this.ExpectedComparisonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpectedComparisonLabel.Location = new System.Drawing.Point(290, 0);
            this.ExpectedComparisonLabel.Name = "ExpectedComparisonLabel";
            this.ExpectedComparisonLabel.Size = new System.Drawing.Size(282, 20);
            this.ExpectedComparisonLabel.TabIndex = 1;
            this.ExpectedComparisonLabel.Text = "Expected";
            this.ExpectedComparisonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //ActualPanAndZoomPanel
            //
            this.ActualPanAndZoomPanel.BackColor = System.Drawing.Color.Transparent;
            this.ActualPanAndZoomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActualPanAndZoomPanel.Location = new System.Drawing.Point(3, 23);
            this.ActualPanAndZoomPanel.Name = "ActualPanAndZoomPanel";
            this.ActualPanAndZoomPanel.Size = new System.Drawing.Size(281, 222);
            this.ActualPanAndZoomPanel.TabIndex = 3;
            //
            //ExpectedPanAndZoomPanel
            //
            this.ExpectedPanAndZoomPanel.BackColor = System.Drawing.Color.Transparent;
            this.ExpectedPanAndZoomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExpectedPanAndZoomPanel.Location = new System.Drawing.Point(290, 23);
            this.ExpectedPanAndZoomPanel.Name = "ExpectedPanAndZoomPanel";
            this.ExpectedPanAndZoomPanel.Size = new System.Drawing.Size(282, 222);
            this.ExpectedPanAndZoomPanel.TabIndex = 4;
            //
            //label2
            //
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(281, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Expected";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(290, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Actual";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //CompareImageDialogue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CompareImageDialogue";
            this.Size = new System.Drawing.Size(589, 321);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
