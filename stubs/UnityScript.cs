// Stand-in for the Boo and UnityScript runtimes that the converted scripts name in their using
// lines. The scripts use no type of them, so empty namespaces are enough.
namespace Boo.Lang.Runtime { }
namespace UnityScript.Lang { }
namespace UnityScript.Steps { }
namespace UnityScript.Expressions { }
