namespace Pity.Base.CustomMessageBox
{
    /// <summary>
    /// Button sets of MsgBox2.
    /// </summary>
    public enum Buttons
    {
        AbortRetryIgnore,
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel
    }

    /// <summary>
    /// Icons of MsgBox2.
    /// </summary>
    public enum IconEnum
    {
        Application,
        Error,
        Exclamation,
        Info,
        Question,
        Shield,
        Warning
    }
}
