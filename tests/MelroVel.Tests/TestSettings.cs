using Xunit;

// The tests share log4net's repository (some configure it and read what is logged), the
// web-service port and the local services: they run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
