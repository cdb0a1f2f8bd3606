/*
 * Derived dialog base whose constructor only builds its designer layout.
 */
using Utils;

namespace Repository
{
    public partial class dlgChildBase : Repository.dlgBase
    {
        public dlgChildBase()
        {
            InitializeComponent();
        }
    }
}
