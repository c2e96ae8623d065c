/*
 * The window shown while the program starts: the product's name, version and company from the
 * settings (app.config). It closes itself two seconds after it is shown.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Logger;

namespace RalneLio.Tools.OutlookComponent
{
    public partial class Splash : Form
    {
        #region Variables

        private const string CLASS_NAME = "Splash";
        private static ExceptionLogger m_LogObj = new ExceptionLogger(CLASS_NAME);

        #endregion

        #region Constructor

        public Splash()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void Splash_Load(object sender, EventArgs e)
        {
            try
            {
                string strProduct = ConfigurationManager.AppSettings["Product"];
                // A missing or empty Product setting keeps the designer's "Outlook Component" as
                // both label and window title.
                if (!string.IsNullOrEmpty(strProduct))
                {
                    label_Product.Text = strProduct;
                    this.Text = strProduct;
                }
                label_Version.Text = Convert.ToString(ConfigurationManager.AppSettings["Version"]);
                label_Company.Text = Convert.ToString(ConfigurationManager.AppSettings["Company"]);
            }
            catch (Exception ex)
            {
                m_LogObj.LogError(CLASS_NAME, "Splash_Load", ex);
            }
            // The timer starts outside the try, so the splash still closes after its 2000 ms
            // interval even if reading the settings fails.
            timer_Close.Start();
        }

        private void timer_Close_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that it cannot tick again while the form is closing.
            timer_Close.Stop();
            // Closing the splash ends the first Application.Run in Program.Main, which then opens
            // the main window.
            this.Close();
        }

        #endregion
    }
}
