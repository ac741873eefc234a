/*
 * Exercises the Paper models from the console: it prints question titles derived from HTML, packs
 * a paper's question ids into its Ids text and reads them back, lists the page size and
 * orientation choices, then round-trips the paper through XmlSerializer.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Paper.Models;

var questions = new[]
{
    new Questions { Id = 3, Question = "<p>计算&nbsp;<b>1+1</b>=?</p>" },
    new Questions { Id = 7, Question = "<p>下列哪个是质数？</p><ol><li>4</li><li>7</li></ol>" },
};
foreach (var question in questions)
    Console.WriteLine($"Question {question.Id}: {question.Title}");

var paper = new Paper.Models.Paper { Title = "期中测试", Data = "<p>一、计算题</p>", Answer = "<p>2；7</p>", QuestionIds = questions.Select(x => x.Id).ToList() };
paper.SetIds();
Console.WriteLine($"Ids: {paper.Ids}");
// Clearing first shows that ReadIds rebuilds QuestionIds from the Ids text alone.
paper.QuestionIds.Clear();
paper.ReadIds();
Console.WriteLine($"Read back: {string.Join(" ", paper.QuestionIds)}");

Console.WriteLine("Page sizes: " + string.Join(", ", PageSizeDisplay.PageSizeDisplays.Cast<PageSizeDisplay>().Select(x => x.Name)));
Console.WriteLine("Orientations: " + string.Join(", ", PageHDisplay.PageHDisplays.Cast<PageHDisplay>().Select(x => $"{x.Name} ({x.PageH})")));

var serializer = new XmlSerializer(typeof(Paper.Models.Paper));
var xml = new StringWriter();
serializer.Serialize(xml, paper);
Console.WriteLine(xml);
// The reloaded paper's QuestionIds is printed to show the list survives the XML round trip.
var saved = (Paper.Models.Paper)serializer.Deserialize(new StringReader(xml.ToString()));
Console.WriteLine($"Loaded from XML: {string.Join(" ", saved.QuestionIds)}");
