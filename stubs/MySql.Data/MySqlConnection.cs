// Stand-in for MySql.Data's MySqlConnection, handing on to the MySqlConnector package.
using System;

namespace MySql.Data.MySqlClient
{
  public class MySqlConnection : IDisposable
  {
    private readonly MySqlConnector.MySqlConnection _connection;

    public MySqlConnection(string connectionString)
    {
      _connection = new MySqlConnector.MySqlConnection(connectionString);
    }

    public void Open()
    {
      _connection.Open();
    }

    public void Dispose()
    {
      _connection.Dispose();
    }
  }
}
