using Xunit;

// The engine stand-in and LuaManager are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
