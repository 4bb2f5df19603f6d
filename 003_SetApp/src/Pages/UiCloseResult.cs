namespace SetApp.Pages
{
    /// <summary>
    /// Return codes of TransparentPopupPage.Close.
    /// </summary>
    public static class UiCloseResult
    {
        public const int Ok = 0;
        public const int Cancel = 1;
    }
}
