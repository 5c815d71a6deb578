using System.Windows.Forms;

namespace GarbeTia
{
    /// <summary>
    /// The Korean start dialog: the same buttons, models and DataDefine fields as FormStart, with
    /// Korean captions. EXIT and Escape set DataDefine.ESC as in FormStart; a model choice leaves
    /// the program in Korean.
    /// </summary>
    public class FormStart_Kr : FormStart
    {
        public FormStart_Kr()
        {
            Controls.Find("label1", true)[0].Text = "MDP-5000 고객 프로그램 시스템";
            Controls.Find("label2", true)[0].Text = "DMR 휴대용 무전기";
            Controls.Find("label3", true)[0].Text = "버전 : " + DataDefine.strVersion;
            Controls.Find("btExit", true)[0].Text = "종료";
            Text = "프로그램 관리자";
            FormClosed += (s, e) => { if (!DataDefine.ESC) DataDefine.Language = "Korean"; };
        }
    }
}
