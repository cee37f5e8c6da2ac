using System;
using System.Windows.Forms;

namespace MicArrayControl
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            microphoneArrayInterface1.open();
        }
    }
}
