using System.ComponentModel;

using ReaderExpo.Resources;

#pragma warning disable 1591

namespace ReaderExpo.Source.Panels
{
    partial class BarcodePanel
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
		    this.TextResultsList = new System.Windows.Forms.RichTextBox();
		    this.RegionIndicatorCheckbox = new System.Windows.Forms.CheckBox();
		    this.BarcodeImageResults = new System.Windows.Forms.PictureBox();
		    this.groupBox1 = new System.Windows.Forms.GroupBox();
		    this.groupBox2 = new System.Windows.Forms.GroupBox();
		    this.groupBoxResults2 = new System.Windows.Forms.GroupBox();
		    this.TextResultsList2 = new System.Windows.Forms.RichTextBox();
		    this.groupBoxBarcodeImage2 = new System.Windows.Forms.GroupBox();
		    this.RegionIndicatorCheckbox2 = new System.Windows.Forms.CheckBox();
		    this.BarcodeImageResults2 = new System.Windows.Forms.PictureBox();
		    this.ShowAsASCIICheckbox = new System.Windows.Forms.CheckBox();
		    this.ContentArea.SuspendLayout();
		    this.Main.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.BarcodeImageResults)).BeginInit();
		    this.groupBox1.SuspendLayout();
		    this.groupBox2.SuspendLayout();
		    this.groupBoxResults2.SuspendLayout();
		    this.groupBoxBarcodeImage2.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.BarcodeImageResults2)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // ContentArea
		    // 
		    this.ContentArea.Controls.Add(this.ShowAsASCIICheckbox);
		    this.ContentArea.Controls.Add(this.groupBox2);
		    this.ContentArea.Controls.Add(this.groupBoxBarcodeImage2);
		    this.ContentArea.Controls.Add(this.groupBoxResults2);
		    this.ContentArea.Controls.Add(this.groupBox1);
		    this.ContentArea.Location = new System.Drawing.Point(9, 50);
		    this.ContentArea.Margin = new System.Windows.Forms.Padding(5);
		    this.ContentArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		    this.ContentArea.Size = new System.Drawing.Size(766, 471);
		    // 
		    // HeaderArea
		    // 
		    this.HeaderArea.Location = new System.Drawing.Point(9, 7);
		    this.HeaderArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		    this.HeaderArea.Size = new System.Drawing.Size(766, 37);
		    // 
		    // Seperator
		    // 
		    this.Seperator.Location = new System.Drawing.Point(9, 44);
		    this.Seperator.Margin = new System.Windows.Forms.Padding(5);
		    this.Seperator.Size = new System.Drawing.Size(766, 6);
		    // 
		    // Main
		    // 
		    this.Main.Margin = new System.Windows.Forms.Padding(5);
		    this.Main.Padding = new System.Windows.Forms.Padding(9, 7, 9, 7);
		    this.Main.Size = new System.Drawing.Size(784, 528);
		    // 
		    // DummyContentArea
		    // 
		    this.DummyContentArea.Location = new System.Drawing.Point(9, 50);
		    this.DummyContentArea.Margin = new System.Windows.Forms.Padding(5);
		    this.DummyContentArea.Padding = new System.Windows.Forms.Padding(4, 2, 4, 2);
		    this.DummyContentArea.Size = new System.Drawing.Size(766, 471);
		    // 
		    // TextResultsList
		    // 
		    this.TextResultsList.BackColor = System.Drawing.Color.White;
		    this.TextResultsList.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.TextResultsList.DetectUrls = false;
		    this.TextResultsList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
		    this.TextResultsList.Location = new System.Drawing.Point(8, 23);
		    this.TextResultsList.Margin = new System.Windows.Forms.Padding(4);
		    this.TextResultsList.Name = "TextResultsList";
		    this.TextResultsList.ReadOnly = true;
		    this.TextResultsList.Size = new System.Drawing.Size(417, 164);
		    this.TextResultsList.TabIndex = 31;
		    this.TextResultsList.Text = "";
		    // 
		    // RegionIndicatorCheckbox
		    // 
		    this.RegionIndicatorCheckbox.AutoSize = true;
		    this.RegionIndicatorCheckbox.Checked = true;
		    this.RegionIndicatorCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.RegionIndicatorCheckbox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.RegionIndicatorCheckbox.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.RegionIndicatorCheckbox.Location = new System.Drawing.Point(52, 199);
		    this.RegionIndicatorCheckbox.Margin = new System.Windows.Forms.Padding(4);
		    this.RegionIndicatorCheckbox.Name = "RegionIndicatorCheckbox";
		    this.RegionIndicatorCheckbox.Size = new System.Drawing.Size(193, 21);
		    this.RegionIndicatorCheckbox.TabIndex = 30;
		    this.RegionIndicatorCheckbox.Text = Application.EnableBarcodeIndicator;
		    this.RegionIndicatorCheckbox.UseVisualStyleBackColor = true;
		    this.RegionIndicatorCheckbox.Visible = false;
		    this.RegionIndicatorCheckbox.CheckedChanged += new System.EventHandler(this.RegionIndicatorCheckboxChanged);
		    // 
		    // BarcodeImageResults
		    // 
		    this.BarcodeImageResults.BackColor = System.Drawing.Color.White;
		    this.BarcodeImageResults.Location = new System.Drawing.Point(8, 23);
		    this.BarcodeImageResults.Margin = new System.Windows.Forms.Padding(4);
		    this.BarcodeImageResults.Name = "BarcodeImageResults";
		    this.BarcodeImageResults.Size = new System.Drawing.Size(293, 172);
		    this.BarcodeImageResults.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    this.BarcodeImageResults.TabIndex = 29;
		    this.BarcodeImageResults.TabStop = false;
		    this.BarcodeImageResults.Paint += new System.Windows.Forms.PaintEventHandler(this.BarcodeImagePaint);
		    // 
		    // groupBox1
		    // 
		    this.groupBox1.Controls.Add(this.RegionIndicatorCheckbox);
		    this.groupBox1.Controls.Add(this.BarcodeImageResults);
		    this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		    this.groupBox1.ForeColor = System.Drawing.Color.Black;
		    this.groupBox1.Location = new System.Drawing.Point(12, 7);
		    this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
		    this.groupBox1.Name = "groupBox1";
		    this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
		    this.groupBox1.Size = new System.Drawing.Size(311, 230);
		    this.groupBox1.TabIndex = 35;
		    this.groupBox1.TabStop = false;
		    this.groupBox1.Text = "Barcode Image";
		    // 
		    // groupBox2
		    // 
		    this.groupBox2.Controls.Add(this.TextResultsList);
		    this.groupBox2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		    this.groupBox2.ForeColor = System.Drawing.Color.Black;
		    this.groupBox2.Location = new System.Drawing.Point(339, 7);
		    this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
		    this.groupBox2.Name = "groupBox2";
		    this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
		    this.groupBox2.Size = new System.Drawing.Size(425, 230);
		    this.groupBox2.TabIndex = 36;
		    this.groupBox2.TabStop = false;
		    this.groupBox2.Text = "Results";
		    // 
		    // groupBoxResults2
		    // 
		    this.groupBoxResults2.Controls.Add(this.TextResultsList2);
		    this.groupBoxResults2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		    this.groupBoxResults2.ForeColor = System.Drawing.Color.Black;
		    this.groupBoxResults2.Location = new System.Drawing.Point(331, 238);
		    this.groupBoxResults2.Margin = new System.Windows.Forms.Padding(4);
		    this.groupBoxResults2.Name = "groupBoxResults2";
		    this.groupBoxResults2.Padding = new System.Windows.Forms.Padding(4);
		    this.groupBoxResults2.Size = new System.Drawing.Size(433, 230);
		    this.groupBoxResults2.TabIndex = 37;
		    this.groupBoxResults2.TabStop = false;
		    this.groupBoxResults2.Text = "Results";
		    // 
		    // TextResultsList2
		    // 
		    this.TextResultsList2.BackColor = System.Drawing.Color.White;
		    this.TextResultsList2.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.TextResultsList2.DetectUrls = false;
		    this.TextResultsList2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
		    this.TextResultsList2.Location = new System.Drawing.Point(8, 23);
		    this.TextResultsList2.Margin = new System.Windows.Forms.Padding(4);
		    this.TextResultsList2.Name = "TextResultsList2";
		    this.TextResultsList2.ReadOnly = true;
		    this.TextResultsList2.Size = new System.Drawing.Size(417, 199);
		    this.TextResultsList2.TabIndex = 31;
		    this.TextResultsList2.Text = "";
		    // 
		    // groupBoxBarcodeImage2
		    // 
		    this.groupBoxBarcodeImage2.Controls.Add(this.RegionIndicatorCheckbox2);
		    this.groupBoxBarcodeImage2.Controls.Add(this.BarcodeImageResults2);
		    this.groupBoxBarcodeImage2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
		    this.groupBoxBarcodeImage2.ForeColor = System.Drawing.Color.Black;
		    this.groupBoxBarcodeImage2.Location = new System.Drawing.Point(12, 238);
		    this.groupBoxBarcodeImage2.Margin = new System.Windows.Forms.Padding(4);
		    this.groupBoxBarcodeImage2.Name = "groupBoxBarcodeImage2";
		    this.groupBoxBarcodeImage2.Padding = new System.Windows.Forms.Padding(4);
		    this.groupBoxBarcodeImage2.Size = new System.Drawing.Size(311, 230);
		    this.groupBoxBarcodeImage2.TabIndex = 38;
		    this.groupBoxBarcodeImage2.TabStop = false;
		    this.groupBoxBarcodeImage2.Text = "Barcode Image - 2";
		    // 
		    // RegionIndicatorCheckbox2
		    // 
		    this.RegionIndicatorCheckbox2.AutoSize = true;
		    this.RegionIndicatorCheckbox2.Checked = true;
		    this.RegionIndicatorCheckbox2.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.RegionIndicatorCheckbox2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.RegionIndicatorCheckbox2.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.RegionIndicatorCheckbox2.Location = new System.Drawing.Point(51, 199);
		    this.RegionIndicatorCheckbox2.Margin = new System.Windows.Forms.Padding(4);
		    this.RegionIndicatorCheckbox2.Name = "RegionIndicatorCheckbox2";
		    this.RegionIndicatorCheckbox2.Size = new System.Drawing.Size(193, 21);
		    this.RegionIndicatorCheckbox2.TabIndex = 30;
		    this.RegionIndicatorCheckbox2.Text = Application.EnableBarcodeIndicator;
		    this.RegionIndicatorCheckbox2.UseVisualStyleBackColor = true;
		    this.RegionIndicatorCheckbox2.Visible = false;
		    this.RegionIndicatorCheckbox2.CheckedChanged += new System.EventHandler(this.RegionIndicatorCheckbox2_CheckedChanged);
		    // 
		    // BarcodeImageResults2
		    // 
		    this.BarcodeImageResults2.BackColor = System.Drawing.Color.White;
		    this.BarcodeImageResults2.Location = new System.Drawing.Point(8, 23);
		    this.BarcodeImageResults2.Margin = new System.Windows.Forms.Padding(4);
		    this.BarcodeImageResults2.Name = "BarcodeImageResults2";
		    this.BarcodeImageResults2.Size = new System.Drawing.Size(293, 172);
		    this.BarcodeImageResults2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    this.BarcodeImageResults2.TabIndex = 29;
		    this.BarcodeImageResults2.TabStop = false;
		    this.BarcodeImageResults2.Paint += new System.Windows.Forms.PaintEventHandler(this.BarcodeImageResults2_Paint);
		    // 
		    // ShowAsASCIICheckbox
		    // 
		    this.ShowAsASCIICheckbox.AutoSize = true;
		    this.ShowAsASCIICheckbox.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.ShowAsASCIICheckbox.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.ShowAsASCIICheckbox.Location = new System.Drawing.Point(401, 210);
		    this.ShowAsASCIICheckbox.Margin = new System.Windows.Forms.Padding(4);
		    this.ShowAsASCIICheckbox.Name = "ShowAsASCIICheckbox";
		    this.ShowAsASCIICheckbox.Size = new System.Drawing.Size(315, 21);
		    this.ShowAsASCIICheckbox.TabIndex = 31;
		    this.ShowAsASCIICheckbox.Text = "Show as ASCII (Non ASCII bytes show as . )";
		    this.ShowAsASCIICheckbox.UseVisualStyleBackColor = true;
		    this.ShowAsASCIICheckbox.CheckedChanged += new System.EventHandler(this.ShowASCIICheckboxChanged);
		    // 
		    // BarcodePanel
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
		    this.Name = "BarcodePanel";
		    this.Size = new System.Drawing.Size(784, 528);
		    this.ContentArea.ResumeLayout(false);
		    this.ContentArea.PerformLayout();
		    this.Main.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.BarcodeImageResults)).EndInit();
		    this.groupBox1.ResumeLayout(false);
		    this.groupBox1.PerformLayout();
		    this.groupBox2.ResumeLayout(false);
		    this.groupBoxResults2.ResumeLayout(false);
		    this.groupBoxBarcodeImage2.ResumeLayout(false);
		    this.groupBoxBarcodeImage2.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.BarcodeImageResults2)).EndInit();
		    this.ResumeLayout(false);

		}

		private System.Windows.Forms.PictureBox BarcodeImageResults;
		private System.Windows.Forms.CheckBox RegionIndicatorCheckbox;
		private System.Windows.Forms.RichTextBox TextResultsList;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBoxBarcodeImage2;
		private System.Windows.Forms.CheckBox RegionIndicatorCheckbox2;
		private System.Windows.Forms.PictureBox BarcodeImageResults2;
		private System.Windows.Forms.GroupBox groupBoxResults2;
		private System.Windows.Forms.RichTextBox TextResultsList2;
		private System.Windows.Forms.CheckBox ShowAsASCIICheckbox;
	}
}

#pragma warning restore 1591
