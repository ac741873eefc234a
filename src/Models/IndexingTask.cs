/*
 * Maps a row of the index table that records an action on one question, identified by QuestionId,
 * with an optional creation time.
 */
using Chloe.Annotations;
using System;

namespace Paper.Models
{
    /// <summary>
    /// 额外的一些元数据，主要用来索引题目数据
    /// </summary>
    [Table(Contract.INDEXTABLENAME)]
    public class IndexingTask
    {
        /// <summary>
        /// Named values for Action; nothing in this class restricts Action to these two.
        /// </summary>
        public const int Update = 0;
        public const int Delete = 1;
        public virtual int Id { get; set; }
        public virtual int Action { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public virtual DateTime? CreatedUtc { get; set; }
        public virtual int QuestionId { get; set; }
    }
}
