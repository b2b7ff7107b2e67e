using Xunit;

// The tests share one device tree (/NAND_Flash) and the native-core stand-in: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
