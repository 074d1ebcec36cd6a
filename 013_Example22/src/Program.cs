/*
 * Builds a list of students, prints it, sorts it by grade, searches it by grade, adds a student
 * when the search misses, prints a slice and then appends two more. Student orders itself only by
 * grade through IComparable, which ArrayList.Sort and BinarySearch both call; outputArray prints
 * whatever list it is given.
 */
using System;
using System.Collections;
namespace Example2_2
{
   // define Student class
   class Student: IComparable
   {
      private int stNo;
      private string stName;
      private float grade;
	  public int STNO
	  {
		 get
		 {
			 return stNo;
		 }

		 set
		 {
			stNo = value;
		 }
	   }

	   public string STNAME
		{
			 get  
			{
				return stName;
			}
			set
			{
				stName = value;
			}

       }

	  public float GRADE
	   {
		  get  
	      {
			  return grade;
	      }
		  set
		 {
			 grade = value;
		}

       }

      public Student(string name, int id , float g)
      {
         stName = name;
         stNo = id;
         grade = g;
      }

      /// <summary>
      /// Compares by grade alone, so two students with equal grades count as equal whatever their
      /// names or numbers; a non-Student argument makes the cast throw.
      /// </summary>
      int IComparable.CompareTo (object obj) 
      {
         Student ts = (Student)obj;
         if (grade > ts.grade) return 1;
         else if (grade < ts.grade) return -1;
         else return 0;
      }      
   }   // end of student class

   // Executable class
   class Program
   {
      static void Main(string[] args)
      {
         ArrayList list = new ArrayList();
         Student st = new Student("Ali   ", 120, 16.5f);
         list.Add(st);
         st = new Student("Reza  ",130,  12.5f);
         list.Add(st);
         st = new Student("Ahmad ",140, 18.5f);
         list.Add(st);
         st = new Student("Mild  ",150, 19.5f);
         list.Add(st);
         st = new Student("Mohsen",160, 17.5f);
         list.Add(st);
         Console.WriteLine("Initial ArrayList : ");
         outputArray(list);
         Console.WriteLine();
         //Sorting ArrayList
         list.Sort();
         // After sorting, the grades run ascending: 12.5, 16.5, 17.5, 18.5, 19.5.
         Console.WriteLine("Sorted ArrayList : ");
         outputArray(list);
         st = new Student("Ahmad ",190, 14.5f);
         Console.WriteLine();
         Console.WriteLine("Searhing ArrayList :");
         // No grade 14.5 is in the sorted list, so BinarySearch returns a negative value and the
         // student is added; Add returns the new index, 5, which is printed.
         if (list.BinarySearch(st) < 0)
         {
            Console.WriteLine("Student with grade " + st.GRADE + " not exist");
			Console.WriteLine("It added to ArrayList" + list.Add(st));
         }
         else
            Console.WriteLine("Student with grade " + st.GRADE + " exist");
         ArrayList rangelist = new ArrayList();
         // Takes three entries starting at index 1, with grades 16.5, 17.5 and 18.5.
         rangelist = list.GetRange(1, 3);
         Console.WriteLine();
         Console.WriteLine("Range of ArrayList : ");
         outputArray(rangelist);

         ArrayList newlist = new ArrayList();
         st = new Student("Amin  ",160, 11.5f);
         newlist.Add(st);
         st = new Student("Armin ",170, 13.5f);
         newlist.Add(st);
         // Appends both new students after index 5, giving seven entries.
         list.AddRange(newlist);
         Console.WriteLine();
         Console.WriteLine("Content of ArrayList after adding new range :");
         outputArray(list);
         Console.Read();
      }

      public static void outputArray(ArrayList output)
      {
         // Each element is cast to Student as it is read.
         foreach (Student student in output)
            Console.WriteLine("{0} {1} {2} ", student.STNAME, student.STNO, student.GRADE);
      }
   }
}
