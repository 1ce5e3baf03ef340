// Stand-in for the maker's messaging library (Solribex.Framework.Aplicacao.Messaging): only the
// types that the fertiliser messages name, none of whose members they call.
namespace Solribex.Framework.Aplicacao.Messaging;

/// <summary>A command whose answer carries warnings of type TAviso.</summary>
public interface Command<TAviso>
{
}

/// <summary>A query that answers with TResultado.</summary>
public interface Query<TResultado>
{
}

/// <summary>The answer to a query: a value or a warning.</summary>
public interface Result<TValor, TAviso>
{
}
