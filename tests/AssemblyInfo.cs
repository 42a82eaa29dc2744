using Xunit;

// The engine stand-in (UnityEngine.PlayerLoop) keeps one scene and one clock for the process, so the
// tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
