// Stand-in for the Google2u runtime (Google Sheets export): the interfaces the generated tables implement.
namespace Google2u
{
    public interface IGoogle2uRow
    {
        string GetStringData(string colID);
        string GetStringDataByIndex(int index);
        int Length { get; }
        string this[int i] { get; }
    }

    public interface IGoogle2uDB
    {
        IGoogle2uRow GetGenRow(string in_RowString);
    }
}
