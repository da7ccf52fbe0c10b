// Stand-in for the Boo.Lang and UnityScript.Lang runtimes that Unity ships (not served by any
// registry). Menu_controls.cs names both namespaces in its using lines and uses nothing from them,
// so this file only declares them; it is compiled into Assembly-CSharp beside the scripts.
namespace Boo.Lang.Runtime
{
}

namespace UnityScript.Lang
{
}
