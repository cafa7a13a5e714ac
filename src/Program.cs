/*
 * Builds one Student, adds it through the Entity Framework context and saves it, with the using
 * block disposing the context afterwards.
 */
using EFCodeFirstApp.classes;

namespace EFCodeFirstApp
{
    class Program
    {
        static void Main(string[] args)
        {
            using(StudentDbContext context = new StudentDbContext())
            {
                var student = new Student()
                {
                    Name = "Test",
                    EmailId="test@mail.example",
                    Address="Test Address",
                    City="Test City"
                };
                context.Students.Add(student);

                // Add only marks the student as pending; nothing is written to the database until
                // SaveChanges runs.
                context.SaveChanges();
            }
        }
    }
}
