namespace TalsaVex.Repository.Repositories.Implementations;

/// <summary>
/// A repository of <typeparamref name="T"/> items kept as files in the folder that
/// <see cref="GetPath"/> gives.
/// </summary>
public abstract class GenericRepository<T>
{
    protected GenericRepository(bool isReadOnly)
    {
        IsReadOnly = isReadOnly;
    }

    /// <summary>
    /// True for a repository whose items are read but not written, such as a shared library's.
    /// </summary>
    public bool IsReadOnly { get; }

    public abstract string GetPath();
}
