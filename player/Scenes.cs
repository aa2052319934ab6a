// The scenes' objects, built in code in place of Unity's scene files: each builder makes the
// objects that the scene's scripts look up, with their tags, components and wiring, placed so that
// the scene can be played through. Art is blank: every sprite is a 1 x 1 placeholder.
using UnityEngine;

static class Scenes
{
    public static void Register()
    {
    }
}
