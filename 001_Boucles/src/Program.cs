using System;

namespace Boucles
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Exo 1");
            for (int i = 20; i > 0 ; i--)//20 19 18 ... 1
                Console.WriteLine(i);//print i

            
            Console.WriteLine("Exo 2");
            Console.WriteLine("Please say ok");
            while (Console.ReadLine() is not ("ok" or null))//scanf to compare it with string ok and stop, or at the end of input
            {
                Console.WriteLine("\n\nDICTATURE OF THE PENIS\n");
                Console.WriteLine(" ___");
                Console.WriteLine("/   \\______________");
                Console.WriteLine("\\   /             _\\");
                Console.WriteLine("/   \\______________/");
                Console.WriteLine("\\___/\n");
            }


            Console.WriteLine("Exo 3");
            string text;
            do
            {//ask and take the text anyway until we say 'ok' or the input ends
                Console.WriteLine("Please write 'ok'");
                Console.WriteLine("your answer : {0}", text = Console.ReadLine());
            } while (text is not ("ok" or null));            


            Console.WriteLine("Exo 4");
            int u = 0;
            while(u++ < 6)//print 6 times
                Console.WriteLine("test with while");//use while
            u = 0;//reset our increment of while
            for (; u < 6; u++)
                Console.WriteLine("test with for");//use for
            Console.WriteLine("Tapez sur entrée pour continuer");
            Console.ReadLine();



            Console.WriteLine("Exo 5");
            Console.WriteLine("Veuillez ecrire le message à afficher 43 fois");
            text = Console.ReadLine();//ask the string to display
            for (int l = 0; l < 43; l++)//print 43 times
                Console.WriteLine("{0} : {1}", l, text);//print string and number of the increment



            Console.WriteLine("Exo 6.1");
            int[,] tab = { { 1, 1, 1, 1 }, { 2, 2, 2, 2 }, { 3, 3, 3, 3 }, { 4, 4, 4, 4 } };//declare matrix
            Console.Write("-----------------");//print upper bound
            for (int i = 0; i < 4; i++)//for every row
            {
                Console.Write("\n|");//print border of the row
                for (int j = 0; j < 4; j++)//for every elem of the row
                    Console.Write(" {0} |", tab[i, j]);//print the elem
            }
            Console.WriteLine("\n-----------------");//print bottom bound
           
            
            Console.WriteLine("Exo 6.2");
            Console.Write("-----------------");//print upper bound
            for (int i = 0; i < 4; i++)//for every row
            {
                Console.Write("\n|");//print border of the row
                for (int j = 0; j < 4; j++)//for every elem of the row, in a transposed order
                    Console.Write(" {0} |", tab[j, i]);//print the elem
            }
            Console.WriteLine("\n-----------------");//print bottom bound
           
           
            Console.WriteLine("Exo 6.3");
            Console.Write("---------------------");//print upper bound
            for (int i = 0; i < 4; i++)//for every row
            {
                Console.Write("\n|");//print border of the row
                for (int j = 0; j < 4; j++)//for every elem of the row
                    if (tab[i, j] == tab[j, i])//if elem in the row is the same of the elem in the column
                        Console.Write(" 42 |");//print 42
                    else//else print normal
                        Console.Write("  {0} |", tab[i, j]);//print elem
            }
            Console.WriteLine("\n---------------------");//print bottom bound
            Console.WriteLine("Tapez sur la touche entrée pour continuer");
            Console.ReadLine();
            


            Console.WriteLine("Exo 7");
            for (int z = 1; z <= 10; z++)//10 times
            {
                int sum = 1;
                Console.Write("1 ");
                for (int j = 2; j <= z; j++)
                {
                    sum += j;
                    Console.Write("+ {0} ", j);
                }
                Console.WriteLine("= {0}", sum);
            }
            Console.WriteLine("Tapez sur entrée pour finir");
            Console.Read();
        }
    }
}
