/*
 * A Windows Forms window takes a binary number typed by the user and, when Send is clicked, checks
 * that it fits 16 bits before handing the raw text to an SPI connection object.
 * InitializeComponent builds the controls and wires the click handler.
 */
namespace BranoTro
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using MCL_RS232_USB_To_SPI;

    public class Form1 : Form
    {
        private Label label1;
        private Label label2;
        private TextBox Binary;
        private Button button1;
        private Container components = null;

        public Form1()
        {
            // Records whether InitializeComponent finished; if it threw, the finally block
            // disposes the half-built form before the exception propagates.
            bool flag = false;
            try
            {
                this.InitializeComponent();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The container is released first, and the finally block ensures base disposal still
            // runs if that throws.
            if (disposing)
            {
                try
                {
                    if (this.components != null)
                    {
                        this.components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.Binary = new TextBox();
            this.button1 = new Button();
            base.SuspendLayout();
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label1.Location = new Point(0, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x156, 0x1d);
            this.label1.TabIndex = 0;
            this.label1.Text = "MCL RS232 / USB to SPI Example";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb1);
            this.label2.Location = new Point(0x24, 0x4a);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x74, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "Binary To Send: ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.Binary.Location = new Point(0x95, 0x4a);
            this.Binary.Name = "Binary";
            this.Binary.Size = new Size(0x68, 20);
            this.Binary.TabIndex = 2;
            this.Binary.TextAlign = HorizontalAlignment.Center;
            this.button1.Location = new Point(0x3e, 0x8d);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4d, 0x20);
            this.button1.TabIndex = 3;
            this.button1.Text = "Send";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x157, 0x130);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.Binary);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Name = "Form1";
            this.Text = "Form1";
            base.Load += new EventHandler(this.Form1_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string text = this.Binary.Text;
            // Only checks that the text parses as a binary Int16. An empty box throws
            // ArgumentOutOfRangeException, a non-binary one FormatException, and one past 16 bits
            // OverflowException, so nothing is sent.
            Convert.ToInt16(text, 2);
            // Each click opens a new connection, and the unparsed text, not the parsed number, is
            // what gets sent.
            USB_To_SPI Connection = new USB_To_SPIClass();
            Connection.Connect("");
            Connection.Send_SPI(ref text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }
}
