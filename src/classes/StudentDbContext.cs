/*
 * Entity Framework context exposing Student and Department sets, through which those entities are
 * queried, added and saved.
 */
using System.Data.Entity;

namespace EFCodeFirstApp.classes
{
    public class StudentDbContext : DbContext
    {
        public StudentDbContext()
        {

        }

        public DbSet<Student> Students
        {
            get;
            set;
        }

        public DbSet<Department> Departments
        {
            get;
            set;
        }
    }
}
