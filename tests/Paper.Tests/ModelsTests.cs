/*
 * Pins down how the Paper models behave through xUnit facts. The facts cover the question id list
 * carried in the comma-separated Ids text, HTML-stripped and shortened question titles, and the
 * page size and orientation choices with a new paper's defaults. They also check the table and key
 * attributes each model carries and what survives an XmlSerializer round trip. Each fact builds
 * its own objects, so no state is shared between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Chloe.Annotations;
using Paper.Models;
using Xunit;

namespace Paper.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void QuestionListGoesThroughIds()
        {
            var paper = new Models.Paper { QuestionIds = new List<int> { 3, 7 } };
            // SetIds joins the list with commas, so { 3, 7 } becomes "3,7".
            paper.SetIds();
            Assert.Equal("3,7", paper.Ids);

            var loaded = new Models.Paper { Ids = paper.Ids };
            loaded.ReadIds();
            Assert.Equal(new[] { 3, 7 }, loaded.QuestionIds);

            // Empty entries alone are expected to leave the list as it was after the previous
            // read, still { 3, 7 }.
            loaded.Ids = ",,";
            loaded.ReadIds();
            Assert.Equal(new[] { 3, 7 }, loaded.QuestionIds);

            // An empty entry between numbers is expected to fail parsing rather than be skipped.
            loaded.Ids = "3,,7";
            Assert.Throws<FormatException>(() => loaded.ReadIds());
        }

        [Fact]
        public void TitleStripsHtmlAndShortens()
        {
            // Tags and the non-breaking space entity are removed, and the trailing space is
            // trimmed, leaving "1+1=?".
            Assert.Equal("1+1=?", new Questions { Question = "<p>1+1=<b>?</b>&nbsp;</p>" }.Title);

            var text = new string('x', 120);
            // Text of 120 characters is cut to its first 100 with "..." appended.
            Assert.Equal(new string('x', 100) + "...", new Questions { Question = "<p>" + text + "</p>" }.Title);

            // Text that is only whitespace is expected to yield an empty title.
            Assert.Equal("", new Questions { Question = " " }.Title);
        }

        [Fact]
        public void PageChoicesAndNewPaperDefaults()
        {
            var sizes = PageSizeDisplay.PageSizeDisplays.Cast<PageSizeDisplay>().ToList();
            Assert.Equal(new[] { "A4", "A5", "A3", "B4", "B5", "B3" }, sizes.Select(x => x.Name));
            // Each display name is expected to match its enum member's name.
            Assert.All(sizes, x => Assert.Equal(x.Name, x.PageSize.ToString()));

            var directions = PageHDisplay.PageHDisplays.Cast<PageHDisplay>().ToDictionary(x => x.Name, x => x.PageH);
            Assert.Equal(PageH.H, directions["横向"]);
            Assert.Equal(PageH.V, directions["竖向"]);

            // A new paper is expected to default to A4 and the H orientation.
            var paper = new Models.Paper();
            Assert.Equal(PageSize.A4, paper.PageSize);
            Assert.Equal(PageH.H, paper.PageH);
        }

        [Fact]
        public void ModelsMapToTheirTables()
        {
            var tables = new Dictionary<Type, string>
            {
                [typeof(Questions)] = Contract.QUESTIONTABLENAME,
                [typeof(Image)] = Contract.IMAGETABLENAME,
                [typeof(IndexingTask)] = Contract.INDEXTABLENAME,
                [typeof(Models.Paper)] = Contract.PAPERTABLENAME,
                [typeof(Category)] = Contract.CATEGORYTABLENAME,
                [typeof(Tag)] = Contract.TAGTABLENAME,
            };
            foreach (var table in tables)
            {
                Assert.Equal(table.Value, table.Key.GetCustomAttribute<TableAttribute>().Name);
                var id = table.Key.GetProperty("Id");
                // IndexingTask is the one model whose Id is expected to be neither primary key nor
                // auto-increment.
                var isKey = table.Key != typeof(IndexingTask);
                Assert.Equal(isKey, id.GetCustomAttribute<ColumnAttribute>()?.IsPrimaryKey == true);
                Assert.Equal(isKey, id.IsDefined(typeof(AutoIncrementAttribute)));
            }

            // A property counts as mapped when it lacks NotMapped, so Ids is stored while the
            // QuestionIds list is not.
            bool Mapped(Type type, string name) => !type.GetProperty(name).IsDefined(typeof(NotMappedAttribute));
            Assert.True(Mapped(typeof(Models.Paper), nameof(Models.Paper.Ids)));
            Assert.False(Mapped(typeof(Models.Paper), nameof(Models.Paper.QuestionIds)));
            Assert.False(Mapped(typeof(Questions), nameof(Questions.Score)));
        }

        [Fact]
        public void PaperAndQuestionSaveAsXml()
        {
            var paper = new Models.Paper { Data = "<p>题目</p>", Answer = "<p>答案</p>", PageSize = PageSize.B5, QuestionIds = new List<int> { 3, 7 } };
            paper.SetIds();
            // SetIds runs before serializing so the Ids text matches the list being saved.
            var loaded = RoundTrip(paper);
            Assert.Equal(paper.Data, loaded.Data);
            Assert.Equal(paper.Answer, loaded.Answer);
            Assert.Equal("3,7", loaded.Ids);
            Assert.Equal(new[] { 3, 7 }, loaded.QuestionIds);
            Assert.Equal(PageSize.B5, loaded.PageSize);

            var question = new Questions { Question = "q", Answer = "a", Detial = "d", BriefSummary = "b", Score = 5 };
            var back = RoundTrip(question);
            Assert.Equal(new[] { "q", "a", "d", "b" }, new[] { back.Question, back.Answer, back.Detial, back.BriefSummary });
            // Score is expected back as 0, so it does not survive XML serialization.
            Assert.Equal(0, back.Score);
        }

        static T RoundTrip<T>(T value)
        {
            // A serializer for T writes the value to a string and reads it back, so the facts
            // compare a fresh object.
            var serializer = new XmlSerializer(typeof(T));
            var writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }
    }
}
