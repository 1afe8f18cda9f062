/*
 * Six internal quality categories; Resolution is zero, the default value.
 */
namespace MovieCollection.Models.Enums;

internal enum QualityType
{
    Resolution,
    Release,
    Codec,
    BitDepth,
    Hdr,
    Others
}
