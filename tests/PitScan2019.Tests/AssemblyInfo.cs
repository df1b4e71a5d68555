using Xunit;

// The database layer keeps one session factory per process (MainDB), and the dialogs under test share
// Application.OpenForms, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
