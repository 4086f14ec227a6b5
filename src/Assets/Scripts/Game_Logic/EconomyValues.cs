/*
 * Returns an Economy row's _Value, looked up by row id, as a price.
 */
using Google2u;

public static class EconomyValues
{
    public static int GetPrice(Economy.rowIds id)
    {
        return Economy.Instance.GetRow(id)._Value;
    }
}
