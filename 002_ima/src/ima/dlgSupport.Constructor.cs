/*
 * Builds the dialog's designer controls, then gives one member the shared main language setting.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Utils;

namespace ima
{
    public partial class dlgSupport : Repository.dlgLeftMenuBase
    {
        private int m_selectedIndex = -1;
        private bool m_isLoading = false;
        private string m_currentValue = "";
        private bool m_isChanged = false;

        /// <summary>
        /// dlgSupport class constructor
        /// </summary>
        public dlgSupport()
        {
            // Runs before the language assignment, so any members created by the designer exist
            // when it is set.
            InitializeComponent();

            // set mainform referance for language variable
            c400582e188dc5c4e4d8a7c632fcf8521.Language = Utils.pLanguageClass.lngMain;
        }
    }
}
