namespace SetApp
{
    /// <summary>
    /// Closes the app, implemented per target.
    /// </summary>
    public interface ICloseApplicationService
    {
        void CloseApplication();
    }
}
