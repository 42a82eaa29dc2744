// Stand-in for the Unity engine's rendering, animation and physics components (Animation, Animator,
// ParticleSystem, Collider, Renderer, Material, Skybox): nothing is drawn or simulated here, so each is
// a plain placeholder holding what the code sets on it.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
    }

    public sealed class AnimationState
    {
        public string name;
    }

    public sealed class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        private readonly List<string> queued = new List<string>();

        /// <summary>The clip played last (null before any).</summary>
        public string playing { get; private set; }

        public AnimationClip GetClip(string name)
        {
            AnimationClip clip;
            return clips.TryGetValue(name, out clip) ? clip : null;
        }

        public bool Play(string animation)
        {
            if (!clips.ContainsKey(animation)) return false;
            playing = animation;
            queued.Clear();
            return true;
        }

        public AnimationState PlayQueued(string animation)
        {
            if (!clips.ContainsKey(animation)) return null;
            queued.Add(animation);
            return new AnimationState { name = animation };
        }
    }

    public sealed class Animator : Behaviour
    {
    }

    public sealed class ParticleSystem : Component
    {
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; }
    }

    public class Material : Object
    {
        private Material() { }

        public Material(Material source) { name = source.name; }
    }

    public sealed class Skybox : Behaviour
    {
        public Material material { get; set; }
    }
}
