using System.IO;
using FlatBuffers;
using SLGGame.RefData;
using Xunit;

public class RefDataTests
{
    // A config table is a .bytes file holding a root with the rows sorted by Id. Rows built with
    // the generated builder methods must read back by key, fields and nested structs included,
    // and a missing key must find nothing (the table then falls back to row 0).
    // ItemTable itself waits for the UnityEngine stand-in (Debug, RuntimeInitializeOnLoadMethod),
    // so the file is read through the same root that its LoadData reads.
    [Fact]
    public void ItemRowsBuiltToBytesReadBackByKey()
    {
        var builder = new FlatBufferBuilder(256);
        var rows = new Offset<Item>[3];
        int[] ids = { 30, 10, 20 };
        for (int i = 0; i < ids.Length; i++)
        {
            StringOffset name = builder.CreateString("item" + ids[i]);
            Item.StartIconVector(builder, 1);
            StructCommonResource.CreateStructCommonResource(builder, 40000, ids[i] + 1);
            VectorOffset icon = builder.EndVector();
            rows[i] = Item.CreateItem(builder, id: ids[i], itemType: (EnumItemType)2, iconOffset: icon,
                nameKeyOffset: name, diamondPrice: ids[i] * 5, frameable: ids[i] == 20);
        }
        VectorOffset sorted = Item.CreateSortedVectorOfItem(builder, rows);
        ItemRefData.FinishItemRefDataBuffer(builder, ItemRefData.CreateItemRefData(builder, sorted));

        string path = Path.Combine(Path.GetTempPath(), "Item" + System.Guid.NewGuid().ToString("N") + ".bytes");
        File.WriteAllBytes(path, builder.SizedByteArray());
        var data = ItemRefData.GetRootAsItemRefData(new ByteBuffer(File.ReadAllBytes(path)));
        File.Delete(path);

        Assert.Equal(3, data.ItemsLength);
        Assert.Equal(10, data.Items(0).Value.Id);
        Item row = data.ItemsByKey(20).Value;
        Assert.Equal(20, row.Id);
        Assert.Equal("item20", row.NameKey);
        Assert.Equal((EnumItemType)2, row.ItemType);
        Assert.Equal(100, row.DiamondPrice);
        Assert.True(row.Frameable);
        Assert.Equal(1, row.IconLength);
        Assert.Equal(40000, row.Icon(0).Value.MainId);
        Assert.Equal(21, row.Icon(0).Value.SubId);
        Assert.False(data.ItemsByKey(30).Value.Frameable);
        Assert.Null(data.ItemsByKey(99));
    }
}
