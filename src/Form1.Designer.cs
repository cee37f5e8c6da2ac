namespace MicArrayControl
{
    partial class Form1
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
            this.microphoneArrayInterface1 = new MicArrayControl.MicrophoneArrayInterface();
            this.SuspendLayout();
            // 
            // microphoneArrayInterface1
            // 
            this.microphoneArrayInterface1.Location = new System.Drawing.Point(0, 0);
            this.microphoneArrayInterface1.Name = "microphoneArrayInterface1";
            this.microphoneArrayInterface1.Size = new System.Drawing.Size(690, 597);
            this.microphoneArrayInterface1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 597);
            this.Controls.Add(this.microphoneArrayInterface1);
            this.Name = "Form1";
            this.Text = "MicArrayControl";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        public MicrophoneArrayInterface microphoneArrayInterface1;
    }
}
