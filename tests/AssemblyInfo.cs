using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// The tests share one device tree (/NAND_Flash) and the native-core stand-in: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Tests.NativeCoreLast", "Tests")]

namespace Tests
{
    /// <summary>
    /// Runs the native-core collection last: its tests boot the framework in the test process,
    /// whose services keep running (and reporting) until the process ends.
    /// </summary>
    public class NativeCoreLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.Contains("NativeCore") ? 1 : 0).ThenBy(c => c.DisplayName);
        }
    }
}
