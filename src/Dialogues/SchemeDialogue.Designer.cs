using System.Windows.Forms;

namespace ReaderExpo.Source.Dialogues
{
    partial class SchemeDialogue
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private Label SelectSchemeLabel;
        private ListView SchemeListView;
        private ColumnHeader NameColumn;
        private ColumnHeader DescriptionColumn;
        private Button SelectButton;
        private Button CloseButton;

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
            this.SelectSchemeLabel = new System.Windows.Forms.Label();
            this.SchemeListView = new System.Windows.Forms.ListView();
            this.NameColumn = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumn = new System.Windows.Forms.ColumnHeader();
            this.SelectButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.SuspendLayout();
            //
            //ContentArea
            //
            this.ContentArea.Controls.Add(this.SelectSchemeLabel);
            this.ContentArea.Controls.Add(this.SchemeListView);
            this.ContentArea.Controls.Add(this.SelectButton);
            this.ContentArea.Controls.Add(this.CloseButton);
            this.ContentArea.Size = new System.Drawing.Size(490, 305);
            //
            //HeaderArea
            //
            this.HeaderArea.Size = new System.Drawing.Size(490, 30);
            //
            //Seperator
            //
            this.Seperator.Size = new System.Drawing.Size(490, 5);
            //
            //Main
            //
            this.Main.Size = new System.Drawing.Size(500, 350);
            //
            //DummyContentArea
            //
            this.DummyContentArea.Size = new System.Drawing.Size(490, 305);
            //
            //SelectSchemeLabel
            //
            this.SelectSchemeLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.SelectSchemeLabel.Location = new System.Drawing.Point(6, 6);
            this.SelectSchemeLabel.Name = "SelectSchemeLabel";
            this.SelectSchemeLabel.Size = new System.Drawing.Size(478, 20);
            this.SelectSchemeLabel.TabIndex = 0;
            this.SelectSchemeLabel.Text = Resources.Application.SelectScheme;
            //
            //SchemeListView
            //
            this.SchemeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.NameColumn, this.DescriptionColumn });
            this.SchemeListView.FullRowSelect = true;
            this.SchemeListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.SchemeListView.HideSelection = false;
            this.SchemeListView.Location = new System.Drawing.Point(6, 30);
            this.SchemeListView.MultiSelect = false;
            this.SchemeListView.Name = "SchemeListView";
            this.SchemeListView.Size = new System.Drawing.Size(478, 236);
            this.SchemeListView.TabIndex = 1;
            this.SchemeListView.UseCompatibleStateImageBehavior = false;
            this.SchemeListView.View = System.Windows.Forms.View.Details;
            this.SchemeListView.SelectedIndexChanged += new System.EventHandler(this.OnSchemeSelectionChanged);
            this.SchemeListView.DoubleClick += new System.EventHandler(this.OnSchemeDoubleClicked);
            //
            //NameColumn
            //
            this.NameColumn.Text = Resources.Application.SchemeName;
            this.NameColumn.Width = 160;
            //
            //DescriptionColumn
            //
            this.DescriptionColumn.Text = Resources.Application.SchemeDescription;
            this.DescriptionColumn.Width = 310;
            //
            //SelectButton
            //
            this.SelectButton.Location = new System.Drawing.Point(292, 274);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(93, 25);
            this.SelectButton.TabIndex = 2;
            this.SelectButton.Text = Resources.Application.Select;
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.OnSelectButtonClicked);
            //
            //CloseButton
            //
            this.CloseButton.Location = new System.Drawing.Point(391, 274);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(93, 25);
            this.CloseButton.TabIndex = 3;
            this.CloseButton.Text = Resources.Application.Close;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.OnCloseDialogueButtonClicked);
            //
            //SchemeDialogue
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SchemeDialogue";
            this.Size = new System.Drawing.Size(500, 350);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
