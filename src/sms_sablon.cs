/*
 * Keeps SMS templates in the smsSablon table. On load it colours the form from the tema row with
 * id 1 and binds the template list. Picking a template fills the name and text boxes, and three
 * buttons insert, update or delete rows, reloading the list when the command returns 1. Every SQL
 * string is built by concatenation, with each value passed through sqlMetni first. A key handler
 * keeps a remaining-character count against a 160-character limit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalteLio
{
    public class sms_sablon : Form
    {
        private TextBox txtSmsBaslik;
        private Label label1;
        private Button button3;
        private Button button2;
        private Button button1;
        private ListBox lstSablonlar;
        private Label label2;
        private TextBox txtSmsMetni;
        private Label lblSmsKalanKarekter;
        private Label label114;
        private GroupBox groupBox1;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label6;
        /// <summary>
        /// Runs every query on this form: GetDataCell for single values, GetDataTable for the list
        /// and cmd for changes.
        /// </summary>
        fonksiyon klas = new fonksiyon();
        private IContainer components = null;

        public sms_sablon()
        {
            InitializeComponent();
        }

        private void txtSmsMetni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The count runs before the pressed key reaches the box, so 159 assumes the key adds
            // one character; with 20 characters typed the label shows 139.
            if (this.txtSmsMetni.TextLength < 160)
            {
                this.lblSmsKalanKarekter.Text = (159 - this.txtSmsMetni.TextLength).ToString();
                this.lblSmsKalanKarekter.ForeColor = Color.ForestGreen;
            }
            else if (this.txtSmsMetni.TextLength >= 160 && e.KeyChar != '\b')
            {
                // At 160 or more, every key except backspace is swallowed, so typing cannot go
                // past the limit.
                e.Handled = true;
                this.lblSmsKalanKarekter.Text = "0";
                this.lblSmsKalanKarekter.ForeColor = Color.Red;
                MessageBox.Show("Sms Gönderimlerinde 160 Karakterden fazlası gönderilememektedir.", "BrivaTro Halı Yıkama Otomasyonu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // A backspace with up to 160 characters shows the count in green again, for the text
            // less the character it deletes; any other key at 160 or more keeps the red "0" set
            // above.
            if (e.KeyChar == '\b' && (this.txtSmsMetni.TextLength < 160 || this.txtSmsMetni.TextLength == 160))
            {
                // Backspace removes one character, floored at zero for an empty box: with 10
                // characters the label shows 160 - 9 = 151.
                int textLength = Math.Max(this.txtSmsMetni.TextLength - 1, 0);
                this.lblSmsKalanKarekter.Text = (160 - textLength).ToString();
                this.lblSmsKalanKarekter.ForeColor = Color.ForestGreen;
            }
        }

        private void sms_sablon_Load(object sender, EventArgs e)
        {
            // Both colours are stored as hex digits without the leading hash; the list and buttons
            // take background, and the form itself takes menu.
            string background = this.klas.GetDataCell("Select background from tema where id=1");
            string menu = this.klas.GetDataCell("Select menu from tema where id=1");
            this.lstSablonlar.BackColor = ColorTranslator.FromHtml("#" + background);
            this.button1.BackColor = ColorTranslator.FromHtml("#" + background);
            this.button2.BackColor = ColorTranslator.FromHtml("#" + background);
            this.button3.BackColor = ColorTranslator.FromHtml("#" + background);
            this.BackColor = ColorTranslator.FromHtml("#" + menu);
            this.sablonGetir();
        }

        private void sablonGetir()
        {
            // DisplayMember and ValueMember are set before DataSource, so the first binding
            // already shows names and gives sablonID as SelectedValue.
            this.lstSablonlar.DisplayMember = "sablonAdi";
            this.lstSablonlar.ValueMember = "sablonID";
            this.lstSablonlar.DataSource = this.klas.GetDataTable("select * from smsSablon");
        }

        private static string sqlMetni(string deger)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g.
            // it's becomes it''s; null becomes an empty string.
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void lstSablonlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If SelectedValue is null, ToString throws and the empty catch leaves both boxes as
            // they were.
            try
            {
                // The list's Text is the selected sablonAdi, so the name box mirrors the list
                // entry.
                this.txtSmsBaslik.Text = this.lstSablonlar.Text;
                this.txtSmsMetni.Text = this.klas.GetDataCell("select icerik from smsSablon where sablonID='" + sqlMetni(this.lstSablonlar.SelectedValue.ToString()) + "'");
                // The delete button is disabled while the template with ID 1 or 2 is selected, so
                // those two cannot be deleted here.
                if (this.lstSablonlar.SelectedValue.ToString() == "1" || this.lstSablonlar.SelectedValue.ToString() == "2")
                    this.button3.Enabled = false;
                else
                    this.button3.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only an empty name stops the insert; the text may be empty.
            if (this.txtSmsBaslik.Text != "")
            {
                // The list is reloaded only when cmd returns 1; any other result shows no message.
                if (this.klas.cmd("Insert Into smsSablon (sablonAdi,icerik) VALUES ('" + sqlMetni(this.txtSmsBaslik.Text) + "','" + sqlMetni(this.txtSmsMetni.Text) + "')") == 1)
                {
                    MessageBox.Show("Yeni Şablon Başarıyla Kaydedilmiştir.", "BrivaTro Halı Yıkama Otomasyonu");
                    this.sablonGetir();
                }
            }
            else
            {
                MessageBox.Show("Şablon Adı Girmelisiniz.", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Without a selection the update is refused; with one, the row with that sablonID gets
            // the current name and text.
            string sablonID = this.lstSablonlar.SelectedValue == null ? null : this.lstSablonlar.SelectedValue.ToString();
            if (sablonID != null)
            {
                if (this.klas.cmd("update smsSablon set sablonAdi='" + sqlMetni(this.txtSmsBaslik.Text) + "',icerik='" + sqlMetni(this.txtSmsMetni.Text) + "'  where sablonID = '" + sqlMetni(sablonID) + "'") == 1)
                {
                    MessageBox.Show("Seçtiğiniz Şablon Güncellenmiştir.", "BrivaTro Halı Yıkama Otomasyonu");
                    this.sablonGetir();
                }
            }
            else
            {
                MessageBox.Show("Lütfen Güncellemek İstediğiniz Şablonu Seçiniz", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // A null SelectedValue, or any exception from cmd, lands in the catch and shows the
            // please-select message.
            try
            {
                if (this.klas.cmd("delete smsSablon where sablonID = '" + sqlMetni(this.lstSablonlar.SelectedValue.ToString()) + "'") == 1)
                {
                    MessageBox.Show("Seçtiğiniz Bölge Başarıyla Silinmiştir.", "BrivaTro Halı Yıkama Otomasyonu");
                    this.sablonGetir();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Lütfen Silmek İstediğiniz Şablonu Seçiniz", "BrivaTro Halı Yıkama Otomasyonu");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers. The delete button starts disabled
        /// until a template other than 1 or 2 is selected. The group box only shows the +adi+,
        /// +teslimTarih+, +tutar+ and +borc+ placeholders as text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(sms_sablon));
            this.txtSmsBaslik = new TextBox();
            this.label1 = new Label();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.lstSablonlar = new ListBox();
            this.label2 = new Label();
            this.txtSmsMetni = new TextBox();
            this.lblSmsKalanKarekter = new Label();
            this.label114 = new Label();
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label6 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.txtSmsBaslik.Location = new Point(370, 5);
            this.txtSmsBaslik.Name = "txtSmsBaslik";
            this.txtSmsBaslik.Size = new Size(228, 20);
            this.txtSmsBaslik.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(266, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "ŞABLON ADI";
            this.button3.Enabled = false;
            this.button3.Location = new Point(497, 176);
            this.button3.Name = "button3";
            this.button3.Size = new Size(101, 31);
            this.button3.TabIndex = 4;
            this.button3.Text = "SİL";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button2.Location = new Point(380, 176);
            this.button2.Name = "button2";
            this.button2.Size = new Size(108, 31);
            this.button2.TabIndex = 3;
            this.button2.Text = "GÜNCELLE";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button1.Location = new Point(273, 176);
            this.button1.Name = "button1";
            this.button1.Size = new Size(101, 31);
            this.button1.TabIndex = 2;
            this.button1.Text = "KAYDET";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.lstSablonlar.FormattingEnabled = true;
            this.lstSablonlar.Location = new Point(7, 8);
            this.lstSablonlar.Name = "lstSablonlar";
            this.lstSablonlar.Size = new Size(235, 342);
            this.lstSablonlar.TabIndex = 11;
            this.lstSablonlar.SelectedIndexChanged += new EventHandler(this.lstSablonlar_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(266, 75);
            this.label2.Name = "label2";
            this.label2.Size = new Size(83, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "SMS İÇERİĞİ";
            this.txtSmsMetni.Location = new Point(370, 31);
            this.txtSmsMetni.Multiline = true;
            this.txtSmsMetni.Name = "txtSmsMetni";
            this.txtSmsMetni.Size = new Size(228, 113);
            this.txtSmsMetni.TabIndex = 1;
            this.txtSmsMetni.KeyPress += new KeyPressEventHandler(this.txtSmsMetni_KeyPress);
            this.lblSmsKalanKarekter.AutoSize = true;
            this.lblSmsKalanKarekter.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.lblSmsKalanKarekter.ForeColor = Color.ForestGreen;
            this.lblSmsKalanKarekter.Location = new Point(506, 149);
            this.lblSmsKalanKarekter.Name = "lblSmsKalanKarekter";
            this.lblSmsKalanKarekter.Size = new Size(35, 17);
            this.lblSmsKalanKarekter.TabIndex = 30;
            this.lblSmsKalanKarekter.Text = "160";
            this.label114.AutoSize = true;
            this.label114.Location = new Point(368, 152);
            this.label114.Name = "label114";
            this.label114.Size = new Size(136, 13);
            this.label114.TabIndex = 29;
            this.label114.Text = "Kalan Karekter Sayısı :";
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(273, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(324, 121);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sms Parametreleri";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(3, 62);
            this.label5.Name = "label5";
            this.label5.Size = new Size(89, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Tutar : +tutar+";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(3, 41);
            this.label4.Name = "label4";
            this.label4.Size = new Size(170, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Teslim Tarihi :  +teslimTarih+";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(4, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(117, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Müşteri Adı :  +adi+";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(3, 86);
            this.label6.Name = "label6";
            this.label6.Size = new Size(300, 26);
            this.label6.TabIndex = 1;
            this.label6.Text = "Borç : +borc+ (parametresini kullanarak müşterinizin\r\n toplam borcunu sms metnini etkleyebilirsiniz)";
            this.AutoScaleDimensions = new SizeF(7f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(609, 364);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblSmsKalanKarekter);
            this.Controls.Add(this.label114);
            this.Controls.Add(this.txtSmsMetni);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSmsBaslik);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lstSablonlar);
            this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)162);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.Name = "sms_sablon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SMS ŞABLON HAZIRLAMA EKRANI";
            this.Load += new EventHandler(this.sms_sablon_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
