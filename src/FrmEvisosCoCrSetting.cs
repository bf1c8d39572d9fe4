using Sunny.UI;

namespace Obsalin
{
    public partial class FrmEvisosCoCrSetting : UIEditForm
    {
    }

}
