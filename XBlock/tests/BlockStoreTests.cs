/*
 * Integration tests that drive the real DataAdapter singleton on a throwaway database file per
 * test. They check stored fields and thumbnails after reopening, Id-based add and delete,
 * name-based update, existence checks, raw SQL, raw documents, and the BlockItemDataSource
 * singleton layered on top. xUnit builds a new class instance for each test, so each test points
 * DataAdapter at a fresh folder in the constructor and releases it in Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using XBlock.Data;
using ZenveLia.DataSource;

// DataAdapter and BlockItemDataSource are single instances: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XBlock.Tests
{
    /// <summary>
    /// The block store as the plug-in joins it: DataAdapter.Instance on its own database file, BlockItemDataSource on top.
    /// </summary>
    public class BlockStoreTests : IDisposable
    {
        /// <summary>
        /// A new Guid per test instance keeps folders from colliding and gives each test an empty
        /// store.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "XBlockTests-" + Guid.NewGuid());
        private readonly string dbPath;

        public BlockStoreTests()
        {
            Directory.CreateDirectory(folder);
            dbPath = Path.Combine(folder, "XBlock.db");
            DataAdapter.Instance.DBPath = dbPath;
        }

        public void Dispose()
        {
            // The store is released before its folder is deleted.
            DataAdapter.Instance.Dispose();
            Directory.Delete(folder, true);
        }

        private static BlockItem Block(string name)
        {
            return new BlockItem { BlockName = name, BlockDescription = name + " tree" };
        }

        [Fact]
        public void AddedBlockWithThumbnailLoadsAfterTheDatabaseIsOpenedAgain()
        {
            var thumbnail = new Bitmap(4, 3);
            thumbnail.SetPixel(2, 1, Color.FromArgb(255, 10, 200, 30));
            var item = Block("Oak");
            item.Thumbnail = thumbnail;

            Assert.True(DataAdapter.Instance.Add(item));
            // Disposing and then setting DBPath again reopens the same file, so the loads below go
            // through the reopened store rather than the first session.
            DataAdapter.Instance.Dispose();
            DataAdapter.Instance.DBPath = dbPath;

            var loaded = Assert.Single(DataAdapter.Instance.Load<BlockItem>().FindAll());
            Assert.Equal(item.Id, loaded.Id);
            Assert.Equal("Oak", loaded.BlockName);
            Assert.Equal("Oak tree", loaded.BlockDescription);
            Assert.Equal(new Size(4, 3), loaded.Thumbnail.Size);
            // ToArgb compares only the packed colour value; the pixel at (2,1) checks that the PNG
            // round trip kept the exact colour.
            Assert.Equal(Color.FromArgb(255, 10, 200, 30).ToArgb(), loaded.Thumbnail.GetPixel(2, 1).ToArgb());
        }

        [Fact]
        public void AddOfAStoredIdReturnsFalseAndStoresNothingMore()
        {
            var item = Block("Oak");
            Assert.True(DataAdapter.Instance.Add(item));

            // The same Id with another name is refused, and the stored block keeps the name Oak.
            Assert.False(DataAdapter.Instance.Add(new BlockItem { Id = item.Id, BlockName = "Pine" }));

            Assert.Equal("Oak", Assert.Single(DataAdapter.Instance.Load<BlockItem>().FindAll()).BlockName);
            // Each new BlockItem draws its own Guid.
            Assert.NotEqual(item.Id, Block("Oak").Id);
        }

        [Fact]
        public void UpdateReplacesTheStoredBlockOfTheSameName()
        {
            DataAdapter.Instance.Add(Block("Oak"));
            DataAdapter.Instance.Add(Block("Pine"));
            var replacement = new BlockItem { BlockName = "Oak", BlockDescription = "Old oak" };

            // The replacement has a new Id yet still replaces Oak, so the match is by name: the
            // count stays 2 and Oak takes the replacement's Id.
            DataAdapter.Instance.Update(replacement);

            var items = DataAdapter.Instance.Load<BlockItem>().FindAll().ToList();
            Assert.Equal(2, items.Count);
            var oak = Assert.Single(items, x => x.BlockName == "Oak");
            Assert.Equal(replacement.Id, oak.Id);
            Assert.Equal("Old oak", oak.BlockDescription);
        }

        [Fact]
        public void DeleteRemovesOnlyTheBlockOfThatId()
        {
            var oak = Block("Oak");
            DataAdapter.Instance.Add(oak);
            DataAdapter.Instance.Add(Block("Pine"));

            Assert.True(DataAdapter.Instance.Delete<BlockItem>(oak.Id));
            // A second delete of the same Id finds nothing and returns false.
            Assert.False(DataAdapter.Instance.Delete<BlockItem>(oak.Id));

            Assert.Equal("Pine", Assert.Single(DataAdapter.Instance.Load<BlockItem>().FindAll()).BlockName);
        }

        [Fact]
        public void IsExistAndIsEmptyFollowTheStoredBlocks()
        {
            Assert.False(DataAdapter.Instance.IsExist<BlockItem>());
            Assert.True(DataAdapter.Instance.IsEmpty<BlockItem>());

            DataAdapter.Instance.Add(Block("Oak"));

            Assert.True(DataAdapter.Instance.IsExist<BlockItem>());
            Assert.False(DataAdapter.Instance.IsEmpty<BlockItem>());
        }

        [Fact]
        public void ExecuteRunsASqlStatementOnTheStore()
        {
            DataAdapter.Instance.Add(Block("Oak"));
            DataAdapter.Instance.Add(Block("Pine"));

            // The collection is named after the type, BlockItem, as
            // GetDataByName(nameof(BlockItem)) below also shows.
            DataAdapter.Instance.Execute("UPDATE BlockItem SET IsDefault = true WHERE BlockName = 'Pine'");

            var items = DataAdapter.Instance.Load<BlockItem>().FindAll().ToList();
            Assert.True(items.Single(x => x.BlockName == "Pine").IsDefault);
            Assert.False(items.Single(x => x.BlockName == "Oak").IsDefault);
        }

        [Fact]
        public void GetDataByNameReturnsTheStoredDocuments()
        {
            var item = Block("Oak");
            DataAdapter.Instance.Add(item);

            var document = Assert.Single(DataAdapter.Instance.GetDataByName(nameof(BlockItem)).FindAll());

            // Raw documents keep the Id under LiteDB's _id key.
            Assert.Equal(item.Id, document["_id"].AsGuid);
            Assert.Equal("Oak", document["BlockName"].AsString);
        }

        [Fact]
        public void DataSourceAddStoresTheBlockAndKnowsItsName()
        {
            var source = BlockItemDataSource.Instance;
            // BlockItemDataSource.Instance lives for the whole process and loaded its Items from
            // whichever database was current when first touched, so a unique name keeps blocks
            // from earlier tests from making ContainsName true.
            var name = "Birch-" + Guid.NewGuid();
            var item = Block(name);
            Assert.False(source.ContainsName(name));

            source.Add(item);
            // The second Add is refused by the store, so Items holds this Id once and the fresh
            // database holds one block.
            source.Add(item);

            Assert.True(source.ContainsName(name));
            Assert.Single(source.Items, x => x.Id == item.Id);
            Assert.Equal(name, Assert.Single(DataAdapter.Instance.Load<BlockItem>().FindAll()).BlockName);
        }
    }
}
