// Namespaces of the game that files name only in `using` lines; no type is reached through them.
// Left out: SLGGame.View, SLGGame.Tutorial and SLGGame.Event, whose names the SLGGame code also
// uses for a type (the battle view namespace, the Tutorial table, UnityEngine.Event).
namespace SLGGame.Data { }
namespace SLGGame.HeroData { }
namespace SLGGame.Module.ConfigManager { }
// The platform layer names this one too (WCGAppLoginPlatformRefObj.PlatformInit.cs).
namespace WCG004Protocol { }
