/*
 * Handles sign-up and sign-in against the users table of the Entity Framework context. Signup adds
 * a user only when no row has that username, storing a hash of the password. Signin finds the row
 * by username and verifies the hash, redirecting to Index on success and otherwise to error, which
 * renders the Index view with an error message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using VIVAapp.Models;

namespace VIVAapp.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// One context per controller instance, shared by both actions for queries and saves.
        /// </summary>
        DB_CookTodayEntities db = new DB_CookTodayEntities();

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Signup(user p)
        {
            // SingleOrDefault throws if more than one row already has this username.
            if(db.users.Where(x=>x.username==p.username).SingleOrDefault() == null)
            {
                // A missing password is hashed as an empty string, so the hash call always gets a
                // string.
                p.password = Crypto.HashPassword(p.password ?? "");
                db.users.Add(p);
                db.SaveChanges();
                Session["User"] = "Succesfully login";
            }
            return Redirect("/Home/Index");
        }

        public ActionResult Signin(user p)
        {
            var y = db.users.Where(x => x.username == p.username).SingleOrDefault();
            if (y != null)
            {
                if ((y.username == p.username) && Crypto.VerifyHashedPassword(y.password, p.password ?? ""))
                {
                    ViewBag.name = "YOU R SIGN IN SUCCESSFULLY";
                    Session["Signin"] = "You are successfully sign in";
                    return Redirect("Index");
                }
                else
                {
                    ViewBag.Error = "Signin Error";
                }
            }
            else
            {
                ViewBag.Error = "Signin Error";
            }
                return Redirect("/Home/error"); 
        }

        public ActionResult error()
        {
            ViewBag.Error = "Signin Error";
            return View("Index");
        }


    }
}
