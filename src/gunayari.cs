/*
 * A settings form that reads delivery and display flags from the ayar table and theme colours from
 * row id 1 of tema when it loads, then shows them in two checkboxes, two Aktif/Pasif combo boxes
 * and a day counter. Saving writes all five values back with one update statement and restarts the
 * application. Flags are stored as "1" or "0". The numaraKacGun and lblKacGunSonra controls are
 * created hidden, and no handler here reads or writes them.
 */
namespace ZalteLio
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class gunayari : Form
    {
        private Button button2;
        private ComboBox cmbOtoSms;
        private ComboBox cmbTerminalAktifPasif;
        private IContainer components = null;
        /// <summary>
        /// Holds the hex digits of the menu colour, without the leading '#'; it is loaded from tema
        /// and applied to button2.
        /// </summary>
        private string menu = "";
        private NumericUpDown gun;
        private CheckBox chkadetM2Detay;
        private CheckBox chkMakbuz;
        private Label label1;
        private Label label4;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label lblKacGunSonra;
        private NumericUpDown numaraKacGun;
        /// <summary>
        /// Every database read and write on this form goes through this helper.
        /// </summary>
        private fonksiyon klas = new fonksiyon();
        private string background = "";
        
        public gunayari()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Turns each control's state into a 0/1 flag and writes all five settings at once. The
        /// update has no WHERE clause, so it applies to every row of ayar.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string otomatikTeslimat = "0";
            string terminal = "0";
            string otomatikSms = "0";
            int adetM2Detay = 0;
            if (this.chkadetM2Detay.Checked)
            {
                adetM2Detay = 1;
            }
            if (this.chkMakbuz.Checked)
            {
                otomatikTeslimat = "1";
            }
            // The drop-down lists allow only their items, or empty text when nothing is chosen,
            // and empty text stores "0".
            if (this.cmbOtoSms.Text == "Aktif")
            {
                otomatikSms = "1";
            }
            else
            {
                otomatikSms = "0";
            }
            if (this.cmbTerminalAktifPasif.Text == "Aktif")
            {
                terminal = "1";
            }
            int sonuc = this.klas.cmd("Update ayar set gunAyari='" + this.gun.Value + "', terminal='" + terminal + "',otomatikTeslimat='" + otomatikTeslimat + "', otomatikSms = '" + otomatikSms + "',adetM2Detay ='" + adetM2Detay + "'");
            // Only a result above zero counts as saved. Application.Restart then closes this
            // process and starts a new one.
            if (sonuc > 0)
            {
                MessageBox.Show("Ayarlarınız Başarıyla Kaydedildi. Program Yeniden Başlatılacak.", "BrivaTro Halı Yıkama Otomasyonu");
                Application.Restart();
            }
            else
            {
                MessageBox.Show("Kayıt Esnasında Bir Sorun Oluştu.", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gun_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Clamps the value to 10, the same limit set as Maximum in InitializeComponent.
        /// </summary>
        private void gun_ValueChanged(object sender, EventArgs e)
        {
            if (this.gun.Value > 10)
            {
                this.gun.Value = 10;
            }
        }

        private void gunayari_Load(object sender, EventArgs e)
        {
            int otomatikTeslimat = int.Parse(this.klas.GetDataCell("select otomatikTeslimat from ayar"));
            if (otomatikTeslimat == 1)
            {
                this.chkMakbuz.Checked = true;
            }
            else
            {
                this.chkMakbuz.Checked = false;
            }
            // If adetM2Detay can't be read or parsed, it falls back to 1, so the box shows
            // checked. The otomatikTeslimat read above has no such fallback.
            int adetM2Detay = 0;
            try
            {
                adetM2Detay = int.Parse(this.klas.GetDataCell("select adetM2Detay from ayar"));
            }
            catch (Exception)
            {
                adetM2Detay = 1;
            }
            if (adetM2Detay > 0)
            {
                this.chkadetM2Detay.Checked = true;
            }
            else
            {
                this.chkadetM2Detay.Checked = false;
            }
            this.background = this.klas.GetDataCell("Select background from tema where id='1'");
            this.menu = this.klas.GetDataCell("Select menu from tema where id='1'");
            // The stored value is hex digits only, so "#" is prepended; for example, "FFFFFF"
            // becomes white.
            base.BackColor = ColorTranslator.FromHtml("#" + this.background);
            this.button2.BackColor = ColorTranslator.FromHtml("#" + this.menu);
            // A stored day outside the range 1 to 10 is rejected by NumericUpDown with an
            // exception.
            this.gun.Value = int.Parse(this.klas.GetDataCell("Select gunAyari from ayar"));
            string otomatikSms = this.klas.GetDataCell("select otomatikSms from ayar");
            // Any value other than "1", including empty, shows Pasif.
            if (otomatikSms == "1")
            {
                this.cmbOtoSms.Text = "Aktif";
            }
            else
            {
                this.cmbOtoSms.Text = "Pasif";
            }
            string terminal = this.klas.GetDataCell("Select terminal from ayar");
            if (terminal == "1")
            {
                this.cmbTerminalAktifPasif.Text = "Aktif";
            }
            else
            {
                this.cmbTerminalAktifPasif.Text = "Pasif";
            } 
        }

        /// <summary>
        /// The gun counter is limited to 1–10 and starts at 4. It is ReadOnly, so typing is blocked
        /// while the arrows still change it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gunayari));
            this.label1 = new System.Windows.Forms.Label();
            this.gun = new System.Windows.Forms.NumericUpDown();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblKacGunSonra = new System.Windows.Forms.Label();
            this.numaraKacGun = new System.Windows.Forms.NumericUpDown();
            this.cmbTerminalAktifPasif = new System.Windows.Forms.ComboBox();
            this.cmbOtoSms = new System.Windows.Forms.ComboBox();
            this.chkMakbuz = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkadetM2Detay = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numaraKacGun)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Halıları kaç günde teslim ediyorsunuz :";
            // 
            // gun
            // 
            this.gun.Location = new System.Drawing.Point(239, 23);
            this.gun.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.gun.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gun.Name = "gun";
            this.gun.ReadOnly = true;
            this.gun.Size = new System.Drawing.Size(49, 20);
            this.gun.TabIndex = 1;
            this.gun.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.gun.ValueChanged += new System.EventHandler(this.gun_ValueChanged);
            this.gun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gun_KeyPress);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(160, 232);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 41);
            this.button2.TabIndex = 24;
            this.button2.Text = "KAYDET";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(326, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "Günü gelen teslimatlar otomatik olarak posa düşsün mü?\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "El Terminali :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Otomatik Sms :";
            // 
            // lblKacGunSonra
            // 
            this.lblKacGunSonra.AutoSize = true;
            this.lblKacGunSonra.Location = new System.Drawing.Point(10, 57);
            this.lblKacGunSonra.Name = "lblKacGunSonra";
            this.lblKacGunSonra.Size = new System.Drawing.Size(278, 13);
            this.lblKacGunSonra.TabIndex = 22;
            this.lblKacGunSonra.Text = "Pazar günü teslimatları kaç gün sonraya atılsın :";
            this.lblKacGunSonra.Visible = false;
            // 
            // numaraKacGun
            // 
            this.numaraKacGun.Location = new System.Drawing.Point(300, 56);
            this.numaraKacGun.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numaraKacGun.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numaraKacGun.Name = "numaraKacGun";
            this.numaraKacGun.ReadOnly = true;
            this.numaraKacGun.Size = new System.Drawing.Size(49, 20);
            this.numaraKacGun.TabIndex = 23;
            this.numaraKacGun.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numaraKacGun.Visible = false;
            // 
            // cmbTerminalAktifPasif
            // 
            this.cmbTerminalAktifPasif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminalAktifPasif.FormattingEnabled = true;
            this.cmbTerminalAktifPasif.Items.AddRange(new object[] {
            "Aktif",
            "Pasif"});
            this.cmbTerminalAktifPasif.Location = new System.Drawing.Point(135, 86);
            this.cmbTerminalAktifPasif.Name = "cmbTerminalAktifPasif";
            this.cmbTerminalAktifPasif.Size = new System.Drawing.Size(112, 21);
            this.cmbTerminalAktifPasif.TabIndex = 25;
            // 
            // cmbOtoSms
            // 
            this.cmbOtoSms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtoSms.FormattingEnabled = true;
            this.cmbOtoSms.Items.AddRange(new object[] {
            "Aktif",
            "Pasif"});
            this.cmbOtoSms.Location = new System.Drawing.Point(135, 120);
            this.cmbOtoSms.Name = "cmbOtoSms";
            this.cmbOtoSms.Size = new System.Drawing.Size(112, 21);
            this.cmbOtoSms.TabIndex = 25;
            // 
            // chkMakbuz
            // 
            this.chkMakbuz.AutoSize = true;
            this.chkMakbuz.Location = new System.Drawing.Point(339, 155);
            this.chkMakbuz.Name = "chkMakbuz";
            this.chkMakbuz.Size = new System.Drawing.Size(52, 17);
            this.chkMakbuz.TabIndex = 26;
            this.chkMakbuz.Text = "Evet";
            this.chkMakbuz.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(296, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Ana ekranda Halı Adetleri ve M2 ler görünsün mü ?";
            // 
            // chkadetM2Detay
            // 
            this.chkadetM2Detay.AutoSize = true;
            this.chkadetM2Detay.Location = new System.Drawing.Point(339, 183);
            this.chkadetM2Detay.Name = "chkadetM2Detay";
            this.chkadetM2Detay.Size = new System.Drawing.Size(52, 17);
            this.chkadetM2Detay.TabIndex = 26;
            this.chkadetM2Detay.Text = "Evet";
            this.chkadetM2Detay.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(384, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "( Bu işlem internet bağlantınız yeterince hızlı değilse aktif etmeyin )";
            // 
            // gunayari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 282);
            this.Controls.Add(this.chkadetM2Detay);
            this.Controls.Add(this.chkMakbuz);
            this.Controls.Add(this.cmbOtoSms);
            this.Controls.Add(this.cmbTerminalAktifPasif);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.numaraKacGun);
            this.Controls.Add(this.lblKacGunSonra);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gun);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "gunayari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teslimat Ayarları";
            this.Load += new System.EventHandler(this.gunayari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numaraKacGun)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
