namespace BRANELOR.Components
{
    /// <summary> A text message, as PipeListener hands on what arrived through its pipe </summary>
    public delegate void DelegateMessage(string message);
}
