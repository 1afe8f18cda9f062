/*
 * Abstracts listing a directory's files that match a search pattern.
 */
using System.Collections.Generic;

namespace MovieCollection.Services;

public interface IFileSystemService
{
    IEnumerable<string> EnumerateFiles(string directory, string searchPattern);
}
