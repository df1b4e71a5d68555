using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The database layer keeps one session factory per process (MainDB), and the dialogs under test share
// Application.OpenForms, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("PitScan2019.Tests.CollectionOrder", "PitScan2019.Tests")]

namespace PitScan2019.Tests
{
    /// <summary>
    /// Under Mono, once the test host has created one of the program's web-service clients (the
    /// e-Deklaracje gate, the postal-code service), appSettings of the test configuration read as
    /// empty for the rest of the run. The classes that create them therefore run last, after the
    /// classes that read the SMTP and update-site settings.
    /// </summary>
    public class CollectionOrder : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
        {
            return collections
                .Select(c => new { c, name = c.DisplayName.Substring(c.DisplayName.LastIndexOf('.') + 1) })
                .OrderBy(x => x.name.Contains("Scan") || x.name.StartsWith("Edeklaracje") ? 1 : 0).ThenBy(x => x.name)
                .Select(x => x.c);
        }
    }
}
