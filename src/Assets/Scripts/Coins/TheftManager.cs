/// <summary>
/// Kinds of item in a cat slot's steal list, saved as their integer values.
/// </summary>
public enum eTheftTypes {
    Coin,
    Emerald,
    Food,
    Toy
}
