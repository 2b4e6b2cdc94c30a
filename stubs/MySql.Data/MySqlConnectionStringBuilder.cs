// Stand-in for MySql.Data's MySqlConnectionStringBuilder, handing on to the MySqlConnector package.
namespace MySql.Data.MySqlClient
{
  public class MySqlConnectionStringBuilder
  {
    private readonly MySqlConnector.MySqlConnectionStringBuilder _builder = new MySqlConnector.MySqlConnectionStringBuilder();

    public object this[string keyword]
    {
      get { return _builder[keyword]; }
      set { _builder[keyword] = value; }
    }

    public string ConnectionString => _builder.ConnectionString;
  }
}
