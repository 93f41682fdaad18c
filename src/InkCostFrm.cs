/*
 * Edits the ink cartridge cost setting as free text. Load fills the box from the saved value; Save
 * writes it back, persists settings and closes; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace VP700_PrintMonitor {
    public class InkCostFrm : Form {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox tb_kosten;
        private Button btn_save;
        private Button btn_cancel;

        public InkCostFrm() {
            InitializeComponent();
        }

        private void EinstellungenFrm_Load(object sender, EventArgs e) {
            // The setting holds a string, so no number parsing happens here.
            tb_kosten.Text = Properties.Settings.Default.CDT_250ml;
        }

        private void btn_save_Click(object sender, EventArgs e) {
            // Any text, numeric or not, is stored as typed.
            Properties.Settings.Default.CDT_250ml = tb_kosten.Text;
            // Persists settings so the value survives a restart.
            Properties.Settings.Default.Save();
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InkCostFrm));
            label1 = new Label();
            tb_kosten = new TextBox();
            btn_save = new Button();
            btn_cancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(95, 13);
            label1.TabIndex = 0;
            label1.Text = "Ink cartridge cost: ";
            tb_kosten.Location = new System.Drawing.Point(113, 15);
            tb_kosten.Name = "tb_kosten";
            tb_kosten.Size = new System.Drawing.Size(86, 20);
            tb_kosten.TabIndex = 1;
            btn_save.Location = new System.Drawing.Point(12, 50);
            btn_save.Name = "btn_save";
            btn_save.Size = new System.Drawing.Size(86, 32);
            btn_save.TabIndex = 2;
            btn_save.Text = "Save";
            btn_save.UseVisualStyleBackColor = true;
            btn_save.Click += new EventHandler(btn_save_Click);
            btn_cancel.Location = new System.Drawing.Point(113, 50);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new System.Drawing.Size(86, 32);
            btn_cancel.TabIndex = 3;
            btn_cancel.Text = "Cancel";
            btn_cancel.UseVisualStyleBackColor = true;
            btn_cancel.Click += new EventHandler(btn_cancel_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            ClientSize = new System.Drawing.Size(217, 94);
            Controls.Add(btn_cancel);
            Controls.Add(btn_save);
            Controls.Add(tb_kosten);
            Controls.Add(label1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "EinstellungenFrm";
            Text = "Settings";
            Load += new EventHandler(EinstellungenFrm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
