/*
 * Maps a question category row in the categories table, with Id as its auto-increment primary key
 * and every other property stored as a plain column.
 */
using Chloe.Annotations;

namespace Paper.Models
{ 
    /// <summary>
    /// 题目分类
    /// </summary>
    [Table(Contract.CATEGORYTABLENAME)]
    public class Category
    {
        [Column(IsPrimaryKey = true), AutoIncrement]
        public int Id { get; set; }
        public string Title { get; set; }
        public string Path { get; set; }
        public int Weight { get; set; }
        public bool Selectable { get; set; }
        public string Tags { get; set; }
        public bool IsAnd { get; set; }
    }
}
