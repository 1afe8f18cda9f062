/*
 * Pairs a name with a long value for a chart.
 */
namespace MovieCollection.Models.ViewModels
{
    public class ChartViewModel
    {
        public string Name { get; set; }
        public long Value { get; set; }
    }
}
