/*
 * The ComboBox base for the combo box that the designer half fills with factory names.
 */
namespace TaldaLix.Components
{
    using System.Windows.Forms;
    public partial class FactoryComboBox:ComboBox
    {
        /// <summary>
        /// Sets nothing up, so InitializeComponent(context) must run before load_factories.
        /// </summary>
        public FactoryComboBox()
        {
        }

    }
}
