/*
 * A WinForms dialog shows a property grid above a row of three buttons. Each button closes the
 * form with its own DialogResult (OK, Yes or Cancel), so a caller of ShowDialog can tell which one
 * was pressed. Window texts are handed to Module1.NetSetupWindowTexts by handle when the form
 * loads, and again each time the grid gets a new child control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCCrashNet
{
    public class DefaultSettingsForm : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Public so that code outside the form can reach the grid.
        /// </summary>
        public PropertyGrid propertyGrid1;
        private TableLayoutPanel tableLayoutPanel3;
        private Button Speichern;
        private Button Abbrechen;
        private Button Accept;
        private Container components;

        public DefaultSettingsForm()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                // If building the controls throws, the partly built form is disposed before the
                // exception is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // The base disposal still runs even if disposing the components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.propertyGrid1 = new PropertyGrid();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.Accept = new Button();
            this.Speichern = new Button();
            this.Abbrechen = new Button();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 63.63636f));
            this.tableLayoutPanel1.Location = new Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 18.86792f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 81.13207f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 370f));
            this.tableLayoutPanel1.Size = new Size(0, 370);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.propertyGrid1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tableLayoutPanel2.Size = new Size(278, 526);
            this.tableLayoutPanel2.TabIndex = 8;
            this.propertyGrid1.Dock = DockStyle.Fill;
            this.propertyGrid1.Location = new Point(3, 33);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new Size(272, 450);
            this.propertyGrid1.TabIndex = 1;
            this.propertyGrid1.ControlAdded += new ControlEventHandler(this.PropGrid_OnControlAdded);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel3.Controls.Add(this.Accept, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Speichern, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Abbrechen, 2, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(3, 489);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Size = new Size(272, 34);
            this.tableLayoutPanel3.TabIndex = 9;
            this.Accept.Anchor = AnchorStyles.None;
            this.Accept.DialogResult = DialogResult.Yes;
            this.Accept.Location = new Point(95, 5);
            this.Accept.Name = "Accept";
            this.Accept.Size = new Size(80, 23);
            this.Accept.TabIndex = 3;
            this.Accept.Text = "ID_2302 Übernehmen";
            this.Accept.UseVisualStyleBackColor = true;
            this.Accept.Click += new EventHandler(this.OnAccept);
            this.Speichern.Anchor = AnchorStyles.None;
            this.Speichern.DialogResult = DialogResult.OK;
            this.Speichern.Location = new Point(5, 5);
            this.Speichern.Name = "Speichern";
            this.Speichern.Size = new Size(80, 23);
            this.Speichern.TabIndex = 2;
            this.Speichern.Text = "ID_2301 Speichern";
            this.Speichern.UseVisualStyleBackColor = true;
            this.Speichern.Click += new EventHandler(this.OnSave);
            this.Abbrechen.Anchor = AnchorStyles.None;
            this.Abbrechen.DialogResult = DialogResult.Cancel;
            this.Abbrechen.Location = new Point(186, 5);
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Size = new Size(80, 23);
            this.Abbrechen.TabIndex = 0;
            this.Abbrechen.Text = "ID_7 Abbrechen";
            this.Abbrechen.UseVisualStyleBackColor = true;
            this.Abbrechen.Click += new EventHandler(this.OnCancel);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(278, 526);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DefaultSettingsForm";
            this.Text = "ID_2300 Grundeinstellungen";
            this.Load += new EventHandler(this.DefaultSettingsForm_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DefaultSettingsForm_Load(object sender, EventArgs e)
        {
            Module1.NetSetupWindowTexts((int)this.Handle);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OnSave(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PropGrid_OnControlAdded(object sender, ControlEventArgs e)
        {
            // The grid's handle is passed again because child controls added after Load were not
            // there for the first call.
            Module1.NetSetupWindowTexts((int)this.propertyGrid1.Handle);
        }

        private void OnAccept(object sender, EventArgs e)
        {
            // The Yes set on this button becomes the form's DialogResult.
            this.Close();
        }
    }
}
