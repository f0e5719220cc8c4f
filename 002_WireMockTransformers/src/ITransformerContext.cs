/*
 * Declares an internal contract that pairs a file system handler with parsing text against a
 * model.
 */
using WireMock.Handlers;

namespace WireMock.Transformers
{
    internal interface ITransformerContext
    {
        /// <inheritdoc cref="IFileSystemHandler" />
        IFileSystemHandler FileSystemHandler { get; }

        string ParseAndRender(string text, object model);

        /// <summary>
        /// Unlike ParseAndRender, this returns an object rather than a rendered string.
        /// </summary>
        object ParseAndEvaluate(string text, object model);
    }
}
