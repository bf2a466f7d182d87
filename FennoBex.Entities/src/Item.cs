/*
 * Pairs an integer index with a string value, with no JSON mapping.
 */
namespace FennoBex.Entities
{
    public class Item
    {
        public int indice { get; set; }
        public string valor { get; set; }
    }
}
