/*
 * Pairs an image code with a flag marking the default image.
 */
namespace Selvania.Model
{
    public class ProductImages
    {
        public string code{get;set;}
        public bool isdefault { get; set; }
    }
}
