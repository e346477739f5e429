// Stand-in for MMHOOK_RoR2, the generated assembly of On hooks: a hook added to an event wraps the
// game's method, the hook added last outermost.
using System.Collections.Generic;

namespace On.RoR2
{
    public static class ProjectileGhostReplacementManager
    {
        public delegate void orig_Init();

        public delegate void hook_Init(orig_Init orig);

        static readonly List<hook_Init> hooks = new List<hook_Init>();

        public static event hook_Init Init
        {
            add => hooks.Add(value);
            remove => hooks.Remove(value);
        }

        /// <summary>
        /// Runs the hooks around the game's own work; each hook's orig calls the next.
        /// </summary>
        internal static void Run(orig_Init self)
        {
            orig_Init chain = self;
            foreach (hook_Init hook in hooks)
            {
                orig_Init inner = chain;
                chain = () => hook(inner);
            }
            chain();
        }
    }
}
