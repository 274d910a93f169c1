// Stand-in: empty namespaces that the game's scripts name only in `using` lines
// (Unity's analytics, networking and events modules, the Soomla store and the SaveGameFree plug-in).
namespace UnityEngine.Analytics { }
namespace UnityEngine.Networking { }
namespace UnityEngine.Events { }
namespace Soomla.Store { }
namespace BayatGames.SaveGameFree { }
namespace BayatGames.SaveGameFree.Examples { }
