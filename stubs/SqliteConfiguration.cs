// Stand-in for SQL Server: SQLite files, with the model's tables.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace EFCodeFirstApp.classes
{
    public class SqliteConfiguration : DbConfiguration, IDbConnectionFactory, IDatabaseInitializer<StudentDbContext>
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            SetDefaultConnectionFactory(this);
            SetDatabaseInitializer<StudentDbContext>(this);
        }

        public DbConnection CreateConnection(string name)
        {
            return new SQLiteConnection("Data Source=" + name + ".db");
        }

        public void InitializeDatabase(StudentDbContext context)
        {
            // Fixed SQL creates the tables here, unlike Entity Framework's default initializer,
            // which builds the schema from the model.
            context.Database.ExecuteSqlCommand("CREATE TABLE IF NOT EXISTS Department(DepartmentId INTEGER PRIMARY KEY, DepartmentName); CREATE TABLE IF NOT EXISTS Students(StudentId INTEGER PRIMARY KEY, Name, EmailId, Address, City, Department_DepartmentId)");
        }
    }
}
