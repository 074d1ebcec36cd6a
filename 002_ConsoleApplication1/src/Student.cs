/*
 * Stores a student's number, name and grade, and orders students by grade alone when compared
 * through IComparable, for example when sorting.
 */
using System;

namespace ConsoleApplication1
{
    class Student : IComparable
    {
        private int stNo;
        private string stName;
        private float grade;

        public int STNO
        {  
            set {  stNo = value ;} 
            get { return stNo; }  
        }

        public string STNAME
        {
            set { stName = value; }  
            get {  return stName;  }
        }  
        public float GRADE  
        {  
            set {  grade=value ;  }  
            get {  return grade ;  }  
        }

        public Student(string name, int id, float g)  
        {  
            stName=name;  
            stNo=id;  
            grade=g;  
        }

        /// <summary>
        /// Implemented explicitly, so it is reached only through IComparable; obj must be a Student
        /// or the cast throws, and equal grades return 0 whatever the names or numbers, e.g. 3.5
        /// against 2.0 gives 1.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            Student temp =(Student)obj;  
            if(this.grade > temp.grade) 
                return 1;  
            if(this.grade < temp.grade)
                return -1;  
            else
                return 0;
        }   
    }
}
