// Stand-in for the Unity engine's player loop: the objects of the loaded scene, and a clock that the
// host's frames advance, running the Invokes and delayed Destroys that come due.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        static double time;
        public static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(double due, Object owner, Action action)> pending = new List<(double, Object, Action)>();

        internal static void Schedule(float delay, Object owner, Action action)
        {
            pending.Add((time + delay, owner, action));
        }

        /// <summary>Moves the clock on and runs, earliest first, what has come due; what belongs to an
        /// object destroyed by then is dropped.</summary>
        public static void Advance(double seconds)
        {
            time += seconds;
            while (true)
            {
                int next = -1;
                for (int i = 0; i < pending.Count; i++)
                {
                    if (pending[i].due <= time + 1e-6 && (next < 0 || pending[i].due < pending[next].due))
                    {
                        next = i;
                    }
                }
                if (next < 0)
                {
                    return;
                }
                var item = pending[next];
                pending.RemoveAt(next);
                if (item.owner == null || !item.owner.destroyed)
                {
                    item.action();
                }
            }
        }

        /// <summary>Unloads the scene: its objects are destroyed, and with them their pending work.</summary>
        public static void Unload()
        {
            foreach (GameObject gameObject in objects.ToArray())
            {
                Object.Destroy(gameObject);
            }
        }

        /// <summary>A new launch: nothing loaded, nothing pending, the clock at 0.</summary>
        public static void Reset()
        {
            Unload();
            pending.Clear();
            time = 0;
        }
    }
}
