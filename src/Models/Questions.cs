/*
 * Maps a question row in the questions table and serializes it to XML, with text fields defaulting
 * to empty strings and Difficulty defaulting to 3. Score and Title are neither stored nor
 * serialized, and Title derives a short plain-text preview from Question.
 */
using System;
using Chloe.Annotations;
using System.Xml.Serialization;

namespace Paper.Models
{ 
    /// <summary>
    /// 问题表
    /// </summary>
    [Table(Contract.QUESTIONTABLENAME)]
    [XmlRoot]
    public class Questions
    {
        [Column(IsPrimaryKey = true), AutoIncrement]
        [XmlAttribute]
        public int Id { get; set; }

        /// <summary>
        /// 题干
        /// </summary>

        [XmlElement]
        public string Question { get; set; } = string.Empty;
        /// <summary>
        /// 答案
        /// </summary>

        [XmlElement]
        public string Answer { get; set; } = string.Empty;
        /// <summary>
        /// 详情
        /// </summary>

        [XmlElement]
        public string Detial { get; set; } = string.Empty;

        /// <summary>
        /// 难度[1,2,3,4,5] 
        /// </summary>

        [XmlAttribute]
        public int Difficulty { get; set; } = 3;
        /// <summary>
        /// 简要解析
        /// </summary>

        [XmlElement]
        public string BriefSummary { get; set; } = string.Empty;
        /// <summary>
        /// 问题类型的名字
        /// </summary>

        [XmlAttribute]
        public string QuestionType { get; set; } = string.Empty;
        /// <summary>
        /// 标签
        /// </summary>

        [XmlAttribute]
        public string Tags { get; set; } = string.Empty;
        /// <summary>
        /// 科目
        /// </summary>

        [XmlAttribute]
        public string Subject { get; set; } = string.Empty;

        [XmlAttribute]
        public int Useage { get; set; }
        /// <summary>
        /// Has no column and no XML form, so its value exists only while the object is in memory.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public double Score { get; set; }
        /// <summary>
        /// 题目内容
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public string Title
        {
            // Strips HTML tags and "&nbsp;" from Question, then shortens it for display.
            get
            {
                // A null, empty or whitespace-only Question gives an empty Title rather than null.
                if (!String.IsNullOrWhiteSpace(this.Question))
                {
                    // Removes anything between angle brackets, then each literal "&nbsp;"; other
                    // entities such as "&amp;" stay as they are.
                    var q = System.Text.RegularExpressions.Regex.Replace(this.Question, "<[^>]+>", "")
                          .Replace("&nbsp;", "");
                    // Keeps at most 100 characters: a 150-character result becomes its first 100
                    // plus "...", and a result of exactly 100 characters also gets the suffix,
                    // making 103.
                    return q.Length >= 100 ? q.Substring(0, 100) + "..." : q;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
    }
}
