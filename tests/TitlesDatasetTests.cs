/*
 * Tests of the titles dataset's jobs as a caller uses them: adding, finding, reaching and removing
 * titles, the table's rules, the typed events, and the XML and binary round trips.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Book_Form;
using Xunit;

/// <summary>
/// Tests the titles table through its typed members, its null and key rules, its typed events and
/// both serializers.
/// </summary>
public class TitlesDatasetTests {
    /// <summary>
    /// xUnit builds a new test class instance for each test, so every test starts with its own
    /// empty dataset.
    /// </summary>
    private titlesdataset dataset = new titlesdataset();

    [Fact]
    public void TitlesAreAddedFoundReachedAndRemoved() {
        titlesdataset.titlesDataTable titles = this.dataset.titles;
        // Rows are added both ways: all values at once, or a new detached row filled field by
        // field and then added.
        titlesdataset.titlesRow first = titles.AddtitlesRow("BU1032", "The Busy Executive", "business", 19.99m);
        titlesdataset.titlesRow second = titles.NewtitlesRow();
        second.title_id = "PC8888";
        second.title = "Secrets of Silicon Valley";
        second.type = "popular_comp";
        second.price = 20m;
        titles.AddtitlesRow(second);

        Assert.Same(first, titles.FindBytitle_id("BU1032"));
        Assert.Equal("Secrets of Silicon Valley", titles.FindBytitle_id("PC8888").title);
        // A key with no row gives null rather than an exception.
        Assert.Null(titles.FindBytitle_id("XX0000"));
        Assert.Same(second, titles[1]);
        Assert.Equal(2, titles.Count);
        // Enumerating the table yields the rows in the order they were added.
        Assert.Equal(new[] { first, second }, titles.Cast<titlesdataset.titlesRow>());

        titles.RemovetitlesRow(first);
        Assert.Equal(1, titles.Count);
        Assert.Null(titles.FindBytitle_id("BU1032"));
    }

    [Fact]
    public void TheTableRefusesDuplicateAndMissingValuesAndAllowsANullPrice() {
        titlesdataset.titlesDataTable titles = this.dataset.titles;
        titles.AddtitlesRow("BU1032", "The Busy Executive", "business", 19.99m);
        // A second row with title_id BU1032 breaks the key's uniqueness and raises
        // ConstraintException.
        Assert.Throws<ConstraintException>(() => titles.AddtitlesRow("BU1032", "Other", "business", 1m));
        // title_id, title and type each refuse null; price is the one column here left nullable.
        Assert.Throws<NoNullAllowedException>(() => titles.AddtitlesRow(null, "Other", "business", 1m));
        Assert.Throws<NoNullAllowedException>(() => titles.AddtitlesRow("PC1035", null, "business", 1m));
        Assert.Throws<NoNullAllowedException>(() => titles.AddtitlesRow("PC1035", "Other", null, 1m));
        // The refused adds leave no row behind, so only the first title remains.
        Assert.Equal(1, titles.Count);

        titlesdataset.titlesRow row = titles[0];
        Assert.False(row.IspriceNull());
        row.SetpriceNull();
        Assert.True(row.IspriceNull());
        // Reading a null price throws StrongTypingException, so callers must check IspriceNull
        // before reading price.
        Assert.Throws<StrongTypingException>(() => row.price);
    }

    [Fact]
    public void TypedEventsCarryTheRowAndTheAction() {
        titlesdataset.titlesDataTable titles = this.dataset.titles;
        List<string> seen = new List<string>();
        List<titlesdataset.titlesRow> rows = new List<titlesdataset.titlesRow>();
        // Each handler records the event's action and row, so order and identity can be checked
        // after both calls.
        titles.titlesRowChanging += (sender, e) => { seen.Add("Changing " + e.Action); rows.Add(e.Row); };
        titles.titlesRowChanged += (sender, e) => { seen.Add("Changed " + e.Action); rows.Add(e.Row); };
        titles.titlesRowDeleting += (sender, e) => { seen.Add("Deleting " + e.Action); rows.Add(e.Row); };
        titles.titlesRowDeleted += (sender, e) => { seen.Add("Deleted " + e.Action); rows.Add(e.Row); };

        titlesdataset.titlesRow row = titles.AddtitlesRow("BU1032", "The Busy Executive", "business", 19.99m);
        titles.RemovetitlesRow(row);

        // An add raises Changing then Changed with action Add, and a removal raises Deleting then
        // Deleted with action Delete.
        Assert.Equal(new[] { "Changing Add", "Changed Add", "Deleting Delete", "Deleted Delete" }, seen);
        Assert.All(rows, each => Assert.Same(row, each));
    }

    [Fact]
    public void XmlSerializationKeepsTheRowsAndGivesTheTitlesSchema() {
        this.dataset.titles.AddtitlesRow("BU1032", "The Busy Executive", "business", 19.99m);
        // The price is set to 0 and then cleared, so the second row is serialized with no price at
        // all.
        this.dataset.titles.AddtitlesRow("MC3026", "The Psychology of Computer Cooking", "UNDECIDED", 0m).SetpriceNull();
        XmlSerializer serializer = new XmlSerializer(typeof(titlesdataset));
        StringWriter writer = new StringWriter();
        serializer.Serialize(writer, this.dataset);

        titlesdataset copy = (titlesdataset)serializer.Deserialize(new StringReader(writer.ToString()));

        Assert.Equal(2, copy.titles.Count);
        Assert.Equal(19.99m, copy.titles.FindBytitle_id("BU1032").price);
        // The null price survives the round trip as null, not as 0.
        Assert.True(copy.titles.FindBytitle_id("MC3026").IspriceNull());
        System.Xml.Schema.XmlSchema schema = ((IXmlSerializable)copy).GetSchema();
        // GetSchema is reached through the IXmlSerializable interface and must declare the
        // dataset's schema namespace as its target.
        Assert.Equal("http://www.tempuri.org/titlesdataset.xsd", schema.TargetNamespace);
    }

    [Fact]
    public void BinarySerializationKeepsTheRows() {
        this.dataset.titles.AddtitlesRow("BU1032", "The Busy Executive", "business", 19.99m);
        BinaryFormatter formatter = new BinaryFormatter();
        MemoryStream stream = new MemoryStream();
        formatter.Serialize(stream, this.dataset);
        // The stream is rewound after writing; otherwise Deserialize would start at its end and
        // find no data.
        stream.Position = 0;

        titlesdataset copy = (titlesdataset)formatter.Deserialize(stream);

        Assert.Equal("The Busy Executive", copy.titles.FindBytitle_id("BU1032").title);
        Assert.Equal(1, copy.titles.Count);
    }
}
