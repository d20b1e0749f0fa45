/*
 * Shows an empty settings panel set up only by its designer initialization.
 */
namespace Fichar.Presentacion.UserControls
{
    public partial class UcConfiguracion : UserControl
    {
        public UcConfiguracion()
        {
            InitializeComponent();
        }
    }
}
