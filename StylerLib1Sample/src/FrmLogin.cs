/*
 * Declares the login form, whose constructor only builds its controls and styling through the
 * generated setup.
 */
namespace StylerLib1Sample
{
    #region using
    using Draterio.Windows.Forms.v1.Common;
    using Draterio.Windows.Forms.v1.StylerLib;
    using System.Windows.Forms;
    #endregion using
    public partial class FrmLogin : Form
    {

        #region Constructor
        public FrmLogin()
        {
            // Must run before any control field is used, since it creates them all.
            InitializeComponent();
        }
        #endregion Constructor

    }
}
