/*
 * Shows the UHF tag data a reader sends as a floating panel: the tag UID as a hex string and one
 * list row per memory bank. The host form calls it in a set order. OnStartOfDocumentData resets
 * the completion flag, clears the bank list and starts the base data timer. ProcessData then fills
 * the UID field and adds bank rows as items arrive. OnUHFComplete stops the timer and sets the
 * flag that IsAllDataReceived reports. ClearContent empties both displays and hides the
 * unknown-memory-map label, which only SetUnknownMemoryMap shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

using ReaderExpoCore.Source.FloatingPanel;
using ReaderExpoCore.Source.FloatingWindow;
using ReaderExpoCore.Source.Utils;
using ReaderExpoCore.Source.Reader;
using MMM.Readers.Modules.UHF;

using ReaderExpo.Source;
using MMM.Readers.FullPage;
using MMM.Readers.Modules;

namespace ReaderExpo.Source.Panels
{
    public class UHFPanel : FloatingPanel
    {
        #region Variables
        /// <summary>
        /// Cleared at each start of document data and set only by OnUHFComplete, so
        /// IsAllDataReceived stays false until completion is reported for the current document.
        /// </summary>
        private bool prReceivedUHFComplete;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox EPCGroupBox;
        private System.Windows.Forms.Label EPCField;
        private System.Windows.Forms.GroupBox MemoryBanksGroupBox;
        private System.Windows.Forms.ListView MemoryBanksListView;
        private System.Windows.Forms.ColumnHeader MemoryBankLabel;
        private System.Windows.Forms.ColumnHeader MemoryBankData;
        private System.Windows.Forms.Label labelUnknownMemoryMap;
        #endregion

        #region Object Methods
        /// <summary>
        /// Registers the panel with the base class under its panel ID, title resource, no
        /// capability and the UHF feature. InitializeComponent runs after the base constructor
        /// because it adds to and resizes the base's ContentArea and Main.
        /// </summary>
        public UHFPanel() : base(new EnumContainer(typeof(PanelID), PanelID.UHFPanel),
            ReaderExpo.Resources.Application.UHFPanel, Capability.None, new EnumContainer[] { new EnumContainer(typeof(FeatureID), FeatureID.UHFFeature) })
        {
            InitializeComponent();
        }

        /// <summary>
        /// This function Clears all the Data from the UHFPanel.
        /// </summary>
        public override void ClearContent()
        {            
            base.ClearContent();
            EPCField.Text = "";
            MemoryBanksListView.Items.Clear();
            labelUnknownMemoryMap.Visible = false;
        }

        /// <summary>
        /// Sets the label to indicate the Unknown Memory Map
        /// </summary>
        public void SetUnknownMemoryMap()
        {
            labelUnknownMemoryMap.Visible = true;
        }
        #endregion

        #region Floating Panel Interface Methods

        #region Data Management Methods

        /// <summary>
        /// Called by Expo form to process data and add the incoming data to the panel
        /// </summary>
        /// <param name="aData">ReaderData object</param>
        public override void ProcessData(ReaderData aData)
        {
            //Process the base data
            base.ProcessData(aData);
            //Do what is Specific to this Panel

            switch (aData.DataType)
            {
                case DataType.UHF_TAG_UID_DATA:
                    // Data is cast here without a type check, so it must be a byte array. For
                    // example, bytes 0x0A, 0xFF show as "0AFF".
                    EPCField.Text = ConvertBytesToString((byte[])aData.Data);
                    break;
                case DataType.UHF_TAG_MEMBANK_DATA:
                    // Payloads of any other type are ignored without any message.
                    if (aData.Data is UHFTagMemoryData)
                    {
                        AddUHFMemoryBank((UHFTagMemoryData)aData.Data);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called by expo form when start of document data is received, indicating incoming data
        /// </summary>
        public override void OnStartOfDocumentData()
        {
            base.StartDataTimer();
            base.OnStartOfDocumentData();
            prReceivedUHFComplete = false;
            // Only the bank list is cleared, unlike ClearContent, so the EPC field keeps its old
            // text until a new UID arrives.
            MemoryBanksListView.Items.Clear();
        }

        /// <summary>
        /// Called by expo form when UHF Complete Event is received, indicating work done by the UHF Module
        /// </summary>
        public override void OnUHFComplete()
        {
            base.StopDataTimer();
            prReceivedUHFComplete = true;            
        }

        /// <summary>
        /// function to return if all data is received
        /// </summary>
        /// <returns>bool indicating whether the UHF Complete Messge is received</returns>
        public override bool IsAllDataReceived()
        {
            return prReceivedUHFComplete;
        }
        #endregion
        #endregion

        #region Private Methods
        private string ConvertBytesToString(byte[] aByteArray)
        {
            // Appends each byte as two uppercase hex digits with no separator. For example, {0x01,
            // 0xAB} gives "01AB", and an empty array gives an empty string.
            string repr = "";
            foreach (byte b in aByteArray)
                repr += b.ToString("X2");
            return repr;
        }

        private void AddUHFMemoryBank(UHFTagMemoryData aData)
        {
            // Bank values not matched by a case below leave the name column empty.
            string bank = "";
            switch (aData.puMemoryBank)
            {
                case MemoryBank.RESERVED:
                    bank = ReaderExpo.Resources.Application.UHFMemBankReserved;
                    break;
                case MemoryBank.EPC:
                    bank = ReaderExpo.Resources.Application.UHFMemBankEPC;
                    break;
                case MemoryBank.TID:
                    bank = ReaderExpo.Resources.Application.UHFMemBankTID;
                    break;
                case MemoryBank.USER:
                    bank = ReaderExpo.Resources.Application.UHFMemBankUser;
                    break;
            }
            // Keeps only the bytes from puBankOffset onward. For example, a 12-byte buffer with
            // offset 4 gives an 8-byte array copied from index 4. The offset must not exceed the
            // buffer length, or the array size is negative and the allocation throws.
            byte[] dataBuffer = new byte[aData.puDataBuffer.Length - aData.puBankOffset];
            Array.Copy(aData.puDataBuffer, (long)aData.puBankOffset, dataBuffer, 0L, (long)dataBuffer.Length);

            string data = ConvertBytesToString(dataBuffer);
            MemoryBanksListView.Items.Add(new ListViewItem(new string[] { bank, data }));
            // Each bank row also rewrites the UID field from the bank's own UID, so the UID shows
            // even if no UHF_TAG_UID_DATA item arrives.
            EPCField.Text = ConvertBytesToString(aData.puUID);
        }
        #endregion

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EPCGroupBox = new System.Windows.Forms.GroupBox();
            this.EPCField = new System.Windows.Forms.Label();
            this.MemoryBanksGroupBox = new System.Windows.Forms.GroupBox();
            this.MemoryBanksListView = new System.Windows.Forms.ListView();
            this.MemoryBankLabel = new System.Windows.Forms.ColumnHeader();
            this.MemoryBankData = new System.Windows.Forms.ColumnHeader();
            this.labelUnknownMemoryMap = new System.Windows.Forms.Label();
            this.ContentArea.SuspendLayout();
            this.Main.SuspendLayout();
            this.EPCGroupBox.SuspendLayout();
            this.MemoryBanksGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentArea
            // 
            this.ContentArea.Controls.Add(this.MemoryBanksGroupBox);
            this.ContentArea.Controls.Add(this.EPCGroupBox);
            this.ContentArea.Size = new System.Drawing.Size(487, 232);
            // 
            // HeaderArea
            // 
            this.HeaderArea.Size = new System.Drawing.Size(487, 30);
            // 
            // Seperator
            // 
            this.Seperator.Size = new System.Drawing.Size(487, 5);
            // 
            // Main
            // 
            this.Main.Size = new System.Drawing.Size(497, 277);
            // 
            // DummyContentArea
            // 
            this.DummyContentArea.Size = new System.Drawing.Size(487, 232);
            // 
            // EPCGroupBox
            // 
            this.EPCGroupBox.Controls.Add(this.EPCField);
            this.EPCGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.EPCGroupBox.ForeColor = System.Drawing.Color.Black;
            this.EPCGroupBox.Location = new System.Drawing.Point(6, 6);
            this.EPCGroupBox.Name = "EPCGroupBox";
            this.EPCGroupBox.Size = new System.Drawing.Size(476, 50);
            this.EPCGroupBox.TabIndex = 3;
            this.EPCGroupBox.TabStop = false;
            this.EPCGroupBox.Text = "UID";
            // 
            // EPCField
            // 
            this.EPCField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EPCField.Font = new System.Drawing.Font("Arial", 10F);
            this.EPCField.Location = new System.Drawing.Point(6, 19);
            this.EPCField.Name = "EPCField";
            this.EPCField.Size = new System.Drawing.Size(464, 22);
            this.EPCField.TabIndex = 0;
            this.EPCField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MemoryBanksGroupBox
            // 
            this.MemoryBanksGroupBox.Controls.Add(this.labelUnknownMemoryMap);
            this.MemoryBanksGroupBox.Controls.Add(this.MemoryBanksListView);
            this.MemoryBanksGroupBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.MemoryBanksGroupBox.ForeColor = System.Drawing.Color.Black;
            this.MemoryBanksGroupBox.Location = new System.Drawing.Point(6, 62);
            this.MemoryBanksGroupBox.Name = "MemoryBanksGroupBox";
            this.MemoryBanksGroupBox.Size = new System.Drawing.Size(476, 162);
            this.MemoryBanksGroupBox.TabIndex = 4;
            this.MemoryBanksGroupBox.TabStop = false;
            this.MemoryBanksGroupBox.Text = "Memory Banks";
            // 
            // MemoryBanksListView
            // 
            this.MemoryBanksListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.MemoryBanksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MemoryBankLabel,
            this.MemoryBankData});
            this.MemoryBanksListView.Font = new System.Drawing.Font("Arial", 10F);
            this.MemoryBanksListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MemoryBanksListView.HideSelection = false;
            this.MemoryBanksListView.Location = new System.Drawing.Point(6, 23);
            this.MemoryBanksListView.MultiSelect = false;
            this.MemoryBanksListView.Name = "MemoryBanksListView";
            this.MemoryBanksListView.Size = new System.Drawing.Size(463, 129);
            this.MemoryBanksListView.TabIndex = 0;
            this.MemoryBanksListView.UseCompatibleStateImageBehavior = false;
            this.MemoryBanksListView.View = System.Windows.Forms.View.Details;
            // 
            // MemoryBankLabel
            // 
            this.MemoryBankLabel.Text = "Memory Bank";
            this.MemoryBankLabel.Width = 99;
            // 
            // MemoryBankData
            // 
            this.MemoryBankData.Text = "Data";
            this.MemoryBankData.Width = 353;
            // 
            // labelUnknownMemoryMap
            // 
            this.labelUnknownMemoryMap.AutoSize = true;
            this.labelUnknownMemoryMap.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelUnknownMemoryMap.ForeColor = System.Drawing.Color.Red;
            this.labelUnknownMemoryMap.Location = new System.Drawing.Point(116, 76);
            this.labelUnknownMemoryMap.Name = "labelUnknownMemoryMap";
            this.labelUnknownMemoryMap.Size = new System.Drawing.Size(245, 26);
            this.labelUnknownMemoryMap.TabIndex = 1;
            this.labelUnknownMemoryMap.Text = "Unknown Memory Map";
            this.labelUnknownMemoryMap.Visible = false;
            // 
            // UHFPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "UHFPanel";
            this.Size = new System.Drawing.Size(497, 277);
            this.ContentArea.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.EPCGroupBox.ResumeLayout(false);
            this.MemoryBanksGroupBox.ResumeLayout(false);
            this.MemoryBanksGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion    
    }
}
