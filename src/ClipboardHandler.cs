namespace RALDAVIO
{
    /// <summary>
    /// 剪贴板文字读写
    /// </summary>
    public static class ClipboardHandler
    {
        /// <summary>
        /// All three methods use the WPF clipboard, which must be accessed from an STA thread.
        /// </summary>
        public static bool CanGetText()
        {
            return System.Windows.Clipboard.ContainsText();
        }

        public static string GetTextFromClipboard()
        {
            return System.Windows.Clipboard.GetText();
        }

        public static void SetTextToClipboard(string text)
        {
            System.Windows.Clipboard.SetText(text);
        }
    }
}
