using System.Windows.Forms;

namespace 蓝天放大镜.DataType
{

    class NonFocusCheckBox : CheckBox
    {
        protected override bool ShowFocusCues
        {
            get
            {
                // Never true, so no focus cues are drawn, even while the box has focus.
                return false;
            }
        }
    }
}
