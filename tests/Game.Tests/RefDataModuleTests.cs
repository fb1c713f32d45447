using System.IO;
using FlatBuffers;
using SLGGame.RefData;
using Xunit;

// Builds only while src/SLGGame/RefData/CLRefDataModule.cs is in the build (see Game.Tests.csproj).
[Collection("UnityDataRoot")] public class RefDataModuleTests
{
    // A config table is loaded the way the program does it: CLRefDataModule.LoadRefData finds the
    // fb_data folder under Application.dataPath, the table's Init reads its .bytes file through
    // CLRefDataModule.GetFlatBuffersData and indexes the rows by Id. A present key reads its row;
    // a missing key falls back to row 0 (FakeData); of two rows with one Id the first is kept.
    [Fact]
    public void TableLoadsThroughModuleAndReadsByKey()
    {
        string old = UnityEngine.Application.Root;
        string root = Path.Combine(Path.GetTempPath(), "refdata-" + System.Guid.NewGuid().ToString("N"));
        try
        {
            UnityEngine.Application.Root = root;
            string dir = Path.Combine(UnityEngine.Application.dataPath, "Resources", "RefData", "V2", "Output", "fb_data");
            Directory.CreateDirectory(dir);
            var b = new FlatBufferBuilder(256);
            // rows in file order: Id 1, then Id 2 twice
            var rows = new[] { _tier(b, 1, 1, 1, 300), _tier(b, 2, 4, 10, 50), _tier(b, 2, 11, 20, 7) };
            VectorOffset vec = Arena1RankRewardDocRefData.CreateArena1RankRewardDocsVector(b, rows);
            Arena1RankRewardDocRefData.FinishArena1RankRewardDocRefDataBuffer(b,
                Arena1RankRewardDocRefData.CreateArena1RankRewardDocRefData(b, vec));
            File.WriteAllBytes(Path.Combine(dir, "Arena1RankRewardDoc.bytes"), b.SizedByteArray());

            CLRefDataModule.LoadRefData();
            new Arena1RankRewardDocTable().Init();

            Assert.True(Arena1RankRewardDocTable.IsLoaded);
            Assert.Equal(3, Arena1RankRewardDocTable.Count);
            Arena1RankRewardDoc row = Arena1RankRewardDocTable.Arena1RankRewardDocsByKey(2);
            Assert.Equal(4, row.Arena1PlayerRanking(0));
            Assert.Equal(10, row.Arena1PlayerRanking(1));
            Assert.Equal(50, row.Arena1Reward);
            Assert.False(Arena1RankRewardDocTable.ContainsKey(9));
            Assert.Equal(1, Arena1RankRewardDocTable.Arena1RankRewardDocsByKey(9).Id);
        }
        finally
        {
            UnityEngine.Application.Root = old;
            Directory.Delete(root, true);
        }
    }

    private static Offset<Arena1RankRewardDoc> _tier(FlatBufferBuilder _b, int _id, int _from, int _to, int _reward)
    {
        VectorOffset ranking = Arena1RankRewardDoc.CreateArena1PlayerRankingVector(_b, new[] { _from, _to });
        return Arena1RankRewardDoc.CreateArena1RankRewardDoc(_b, _id, ranking, _reward);
    }
}
