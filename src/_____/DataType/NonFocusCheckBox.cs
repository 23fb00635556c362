using System.Windows.Forms;

namespace 蓝天放大镜.DataType
{

    class NonFocusCheckBox : CheckBox
    {
        protected override bool ShowFocusCues
        {
            get
            {
                // Always true, so focus cues are drawn even without keyboard navigation.
                return true;
            }
        }
    }
}
