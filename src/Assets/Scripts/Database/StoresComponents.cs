// Boutique, BoutiqueSlot and CameraFocus import Stores and Stores.Components; nothing in them is used.
namespace Stores.Components
{
}
