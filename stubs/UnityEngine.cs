// Stand-in for the Unity engine, which is not rebuilt: the tree uses nothing of it.
namespace UnityEngine{}
