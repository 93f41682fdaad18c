/*
 * Edits the stored admin password setting. On Load the saved value is copied into a masked text
 * box; Save writes it back, persists settings and closes; Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace VP700_PrintMonitor {
    public class AdminPasswortFrm : Form {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private TextBox tb_pw;
        private Button btn_save;
        private Button btn_cancel;

        public AdminPasswortFrm() {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so the box shows the current
        /// saved value.
        /// </summary>
        private void EinstellungenFrm_Load(object sender, EventArgs e) {
            tb_pw.Text = Properties.Settings.Default.adminpw;
        }

        private void btn_save_Click(object sender, EventArgs e) {
            // The box's text is stored unchanged, even when empty.
            Properties.Settings.Default.adminpw = tb_pw.Text;
            // Without this call the change would last only for the current run.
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
            tb_pw = new TextBox();
            btn_save = new Button();
            btn_cancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 13);
            label1.TabIndex = 0;
            label1.Text = "Admin Passwort: ";
            tb_pw.Location = new System.Drawing.Point(113, 15);
            tb_pw.Name = "tb_pw";
            tb_pw.Size = new System.Drawing.Size(86, 20);
            tb_pw.TabIndex = 1;
            tb_pw.UseSystemPasswordChar = true;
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
            Controls.Add(tb_pw);
            Controls.Add(label1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "InkCostFrm";
            Text = "Settings";
            Load += new EventHandler(EinstellungenFrm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
