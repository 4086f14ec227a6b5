// Stand-in for UnityEngine.SocialPlatforms.GameCenter: the game only imports the namespace.
namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform { }
}
