/*
 * Holds an ID and Name pair that model validation treats as required.
 */
using System.ComponentModel.DataAnnotations;

namespace MvcApplication1.Models
{
    using System.Web;

    public class Item
    {
        [Required]
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
    }
}
