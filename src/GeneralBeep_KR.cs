using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The Korean beep page. GeneralSettings_KR makes one for the model and never shows it, so it
    /// holds no controls.
    /// </summary>
    public class GeneralBeep_KR : Form
    {
        public GeneralBeep_KR(sbyte model)
        {
        }
    }
}
