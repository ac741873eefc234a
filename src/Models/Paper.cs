/*
 * Describes an exam paper that is stored in the papers table and can be serialized to XML, with
 * layout settings defaulted by property initializers. The chosen questions are kept in two forms:
 * QuestionIds, an in-memory list that has no column, and Ids, a comma-joined string that is
 * stored. SetIds must run before saving so the column matches the list, and ReadIds must run after
 * loading to rebuild the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Chloe.Annotations;
using System.Xml.Serialization;

namespace Paper.Models
{
    [Table(Contract.PAPERTABLENAME)]
    [XmlRoot]
    public class Paper
    {
        [Column(IsPrimaryKey = true), AutoIncrement]
        [XmlAttribute]
        public int Id { get; set; }
        [Display(Name = "标题")]
        [XmlAttribute]
        public string Title { get; set; }
        [Display(Name = "IDs")]
        [XmlAttribute]
        public string Ids { get; set; }
        [Display(Name = "答案和题目分开显示",Description = "答案和题目分开显示")]
        [XmlAttribute]
        public bool IsSplitAnswer { get; set; } = true;

        [Display(Name = "标题字体大小")]
        [XmlAttribute]
        public int TitleSize { get; set; } = 10;
        [Display(Name = "小标题字体大小")]
        [XmlAttribute]
        public int SubTitleSize { get; set; } = 9;
        [Display(Name = "正文字体大小")]
        [XmlAttribute]
        public int NormalSize { get; set; } = 8;
        [Display(Name = "答案字体大小")]
        [XmlAttribute]
        public int AnswerSize { get; set; } = 7;
        [Display(Name = "正文分栏数")]
        [XmlAttribute]
        public int NormalTextColumns { get; set; } = 1;
        [Display(Name = "答案分栏数")]
        [XmlAttribute]
        public int AnswerTextColumns { get; set; } = 2;
        [Display(Name = "页面大小")]
        [XmlAttribute]
        public PageSize PageSize { get; set; } = PageSize.A4;

        /// <summary>
        /// Data and Answer are each marked XmlElement, so each is saved as the text of its own
        /// element.
        /// </summary>
        [XmlElement]
        public string Data { get; set; }
        [XmlElement]
        public string Answer { get; set; }

        /// <summary>
        /// 小标题
        /// </summary>
        [Display(Name = "小标题")]
        [XmlAttribute]
        public string SubTitle { get; set; }

        [Display(Name = "页面方向")]
        [XmlAttribute]
        public PageH PageH { get; set; }

        [Display(Name = "显示页码")]
        [XmlAttribute]
        public bool ShowPage { get; set; }

        [Display(Name = "显示给分表")]
        [XmlAttribute]
        public bool ShowScoreTable { get; set; }

        /// <summary>
        /// Joins QuestionIds with commas, so [3, 7, 12] becomes "3,7,12" and an empty list gives an
        /// empty string.
        /// </summary>
        public void SetIds()
        {
            this.Ids = string.Join(",", this.QuestionIds);
        }

        /// <summary>
        /// Leaves QuestionIds unchanged when Ids is null, empty or only commas; otherwise it parses
        /// every piece, so an empty piece as in "3,,7", or any non-number, makes int.Parse throw.
        /// </summary>
        public void ReadIds()
        {
            if (!string.IsNullOrEmpty(this.Ids?.Trim(',')))
            {
                this.QuestionIds = this.Ids.Split(',').Select(x => int.Parse(x)).ToList();
            }
        }

        /// <summary>
        /// XmlArray writes the list into XML alongside the Ids attribute.
        /// </summary>
        [XmlArray]
        [NotMapped]
        public List<int> QuestionIds { get; set; } = new List<int>();
    }
}
