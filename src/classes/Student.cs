/*
 * Entity with an integer StudentId and four string fields, read and written by Entity Framework
 * through the context's Students set.
 */
namespace EFCodeFirstApp.classes
{
    public class Student
    {
        public int StudentId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string EmailId
        {
            get;
            set;
        }

        public string Address
        {
            get;
            set;
        }

        public string City
        {
            get;
            set;
        }
    }
}
