namespace MicArrayControl
{
    partial class MicrophoneArrayInterface
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicrophoneArrayInterface));
            this.label1 = new System.Windows.Forms.Label();
            this.ch7_ = new System.Windows.Forms.PictureBox();
            this.ch6_ = new System.Windows.Forms.PictureBox();
            this.ch5_ = new System.Windows.Forms.PictureBox();
            this.ch4_ = new System.Windows.Forms.PictureBox();
            this.ch3_ = new System.Windows.Forms.PictureBox();
            this.ch2_ = new System.Windows.Forms.PictureBox();
            this.ch1_ = new System.Windows.Forms.PictureBox();
            this.ch0_ = new System.Windows.Forms.PictureBox();
            this.DUT_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ch7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch0_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DUT_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(325, 293);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "DUT";
            // 
            // ch7_
            // 
            this.ch7_.Image = ((System.Drawing.Image)(resources.GetObject("ch7_.Image")));
            this.ch7_.Location = new System.Drawing.Point(103, 64);
            this.ch7_.Name = "ch7_";
            this.ch7_.Size = new System.Drawing.Size(110, 114);
            this.ch7_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch7_.TabIndex = 20;
            this.ch7_.TabStop = false;
            // 
            // ch6_
            // 
            this.ch6_.Image = ((System.Drawing.Image)(resources.GetObject("ch6_.Image")));
            this.ch6_.Location = new System.Drawing.Point(44, 250);
            this.ch6_.Name = "ch6_";
            this.ch6_.Size = new System.Drawing.Size(74, 87);
            this.ch6_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch6_.TabIndex = 19;
            this.ch6_.TabStop = false;
            // 
            // ch5_
            // 
            this.ch5_.Image = ((System.Drawing.Image)(resources.GetObject("ch5_.Image")));
            this.ch5_.Location = new System.Drawing.Point(108, 415);
            this.ch5_.Name = "ch5_";
            this.ch5_.Size = new System.Drawing.Size(105, 116);
            this.ch5_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch5_.TabIndex = 18;
            this.ch5_.TabStop = false;
            // 
            // ch4_
            // 
            this.ch4_.Image = ((System.Drawing.Image)(resources.GetObject("ch4_.Image")));
            this.ch4_.Location = new System.Drawing.Point(301, 514);
            this.ch4_.Name = "ch4_";
            this.ch4_.Size = new System.Drawing.Size(90, 76);
            this.ch4_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch4_.TabIndex = 17;
            this.ch4_.TabStop = false;
            // 
            // ch3_
            // 
            this.ch3_.Image = ((System.Drawing.Image)(resources.GetObject("ch3_.Image")));
            this.ch3_.Location = new System.Drawing.Point(471, 423);
            this.ch3_.Name = "ch3_";
            this.ch3_.Size = new System.Drawing.Size(114, 108);
            this.ch3_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch3_.TabIndex = 16;
            this.ch3_.TabStop = false;
            // 
            // ch2_
            // 
            this.ch2_.Image = ((System.Drawing.Image)(resources.GetObject("ch2_.Image")));
            this.ch2_.Location = new System.Drawing.Point(566, 245);
            this.ch2_.Name = "ch2_";
            this.ch2_.Size = new System.Drawing.Size(77, 92);
            this.ch2_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch2_.TabIndex = 15;
            this.ch2_.TabStop = false;
            // 
            // ch1_
            // 
            this.ch1_.Image = ((System.Drawing.Image)(resources.GetObject("ch1_.Image")));
            this.ch1_.Location = new System.Drawing.Point(471, 66);
            this.ch1_.Name = "ch1_";
            this.ch1_.Size = new System.Drawing.Size(114, 112);
            this.ch1_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch1_.TabIndex = 14;
            this.ch1_.TabStop = false;
            // 
            // ch0_
            // 
            this.ch0_.Image = ((System.Drawing.Image)(resources.GetObject("ch0_.Image")));
            this.ch0_.Location = new System.Drawing.Point(302, 7);
            this.ch0_.Name = "ch0_";
            this.ch0_.Size = new System.Drawing.Size(89, 79);
            this.ch0_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ch0_.TabIndex = 13;
            this.ch0_.TabStop = false;
            // 
            // DUT_pictureBox2
            // 
            this.DUT_pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("DUT_pictureBox2.Image")));
            this.DUT_pictureBox2.Location = new System.Drawing.Point(292, 245);
            this.DUT_pictureBox2.Name = "DUT_pictureBox2";
            this.DUT_pictureBox2.Size = new System.Drawing.Size(108, 102);
            this.DUT_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DUT_pictureBox2.TabIndex = 12;
            this.DUT_pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(685, 592);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 24;
            this.label2.Text = "Ch0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(429, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 17);
            this.label3.TabIndex = 25;
            this.label3.Text = "Ch1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(495, 293);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 17);
            this.label4.TabIndex = 26;
            this.label4.Text = "Ch2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(429, 393);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 17);
            this.label5.TabIndex = 27;
            this.label5.Text = "Ch3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(329, 455);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 28;
            this.label6.Text = "Ch4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(221, 393);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 17);
            this.label7.TabIndex = 29;
            this.label7.Text = "Ch5";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(146, 293);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 17);
            this.label8.TabIndex = 30;
            this.label8.Text = "Ch6";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(228, 190);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 17);
            this.label9.TabIndex = 31;
            this.label9.Text = "Ch7";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(633, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 17);
            this.label10.TabIndex = 32;
            this.label10.Text = "Value";
            // 
            // MicrophoneArrayInterface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ch7_);
            this.Controls.Add(this.ch6_);
            this.Controls.Add(this.ch5_);
            this.Controls.Add(this.ch4_);
            this.Controls.Add(this.ch3_);
            this.Controls.Add(this.ch2_);
            this.Controls.Add(this.ch1_);
            this.Controls.Add(this.ch0_);
            this.Controls.Add(this.DUT_pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "MicrophoneArrayInterface";
            this.Size = new System.Drawing.Size(690, 597);
            ((System.ComponentModel.ISupportInitialize)(this.ch7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch6_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch5_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch4_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch0_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DUT_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox ch7_;
        private System.Windows.Forms.PictureBox ch6_;
        private System.Windows.Forms.PictureBox ch5_;
        private System.Windows.Forms.PictureBox ch4_;
        private System.Windows.Forms.PictureBox ch3_;
        private System.Windows.Forms.PictureBox ch2_;
        private System.Windows.Forms.PictureBox ch1_;
        private System.Windows.Forms.PictureBox ch0_;
        private System.Windows.Forms.PictureBox DUT_pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
    }
}
