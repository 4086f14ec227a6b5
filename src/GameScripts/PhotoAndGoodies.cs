// CatData, CatDataNodes, CatFeedInteraction, CatManager, CatMood and CatParticleSpawner import this namespace; nothing in it is used.
namespace PhotoAndGoodies
{
}
