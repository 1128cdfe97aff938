namespace Interfaces
{
    public interface IEditText
    {
        void SetText(string text);
    }
}
