/*
 * Entity classes that the context maps to tables: users, recipes, categories, comments and an
 * empty Admin. Recipe refers to its category twice, through the Category string and through the
 * Category1 navigation property. Category holds the matching collection of recipes.
 */
using System.Collections.Generic;
using System.Web;

namespace VIVAapp.Models
{
    public class Admin
    {
    }
    public class comment
    {
        public string description { get; set; }
        public string rid { get; set; }
        public int? comment_id { get; set; }
    }
    public class Category
    {
        public Category()
        {
            // Starts with an empty set, so recipes can be added to a new Category without a null
            // check.
            this.Recipes = new HashSet<Recipe>();
        }

        public string Category1 { get; set; }

        public virtual ICollection<Recipe> Recipes { get; set; }
    }
    public class user
    {
        public string username { get; set; }
        public string Name { get; set; }
        public string type { get; set; }
        /// <summary>
        /// Holds the hash written by Signup, not the plain text.
        /// </summary>
        public string password { get; set; }
        public string email { get; set; }
        public string contactnumber { get; set; }
    }

    public class Recipe
    {
        public string r_name { get; set; }
        public string uploaded_by { get; set; }
        public string description { get; set; }
        public string video_path { get; set; }
        public int? like_count { get; set; }
        public string Category { get; set; }
        public int r_id { get; set; }

        public virtual Category Category1 { get; set; }
    }
}
