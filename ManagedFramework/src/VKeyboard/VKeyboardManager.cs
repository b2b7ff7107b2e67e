namespace ManagedFramework.VKeyboard
{
    /// <summary>
    /// Switch of the on-screen keyboard that the detail views open for the item being edited.
    /// The terminal is touch-only, so the keyboard is on unless it is turned off.
    /// </summary>
    public static class VKeyboardManager
    {
        private static bool pEnable = true;

        public static bool Enable
        {
            get { return pEnable; }
            set { pEnable = value; }
        }
    }
}
