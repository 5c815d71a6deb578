namespace GarbeTia
{
    /// <summary>
    /// The Korean main window: MDIGarbeTia with Korean captions, opening the Korean editors.
    /// </summary>
    public class MDIGarbeTia_KR : MDIGarbeTia
    {
        public static new MDIGarbeTia_KR MainInstance;

        public MDIGarbeTia_KR(sbyte model, bool defaultStart) : base(model, defaultStart, "Korean")
        {
            MainInstance = this;
        }
    }
}
