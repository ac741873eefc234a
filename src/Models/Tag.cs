/*
 * Maps a tag row in the tags table, with an auto-increment primary key Id and a Title.
 */
using Chloe.Annotations;

namespace Paper.Models
{
    /// <summary>
    /// 标签
    /// </summary>
    [Table(Contract.TAGTABLENAME)]
    public class Tag
    {
        [Column(IsPrimaryKey = true), AutoIncrement]
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
