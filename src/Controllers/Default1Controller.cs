/*
 * Serves a fixed list of six Item records to the Index view. Index and Select each build the same
 * list and render the same view. Update takes a posted Item and redirects to Index, so the browser
 * then asks for the list again.
 */
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    public class Default1Controller : Controller
    {
        //
        // GET: /Default1/

        public ActionResult Index()
        {
            // The list is rebuilt on each request, so nothing is kept between calls. All six
            // entries share one Name and differ only by ID.
            List<Item> l = new List<Item>
                                 {
                                     new Item {ID = 1, Name = "asdfasdf"},
                                     new Item {ID = 2, Name = "asdfasdf"},
                                     new Item {ID = 3, Name = "asdfasdf"},
                                     new Item {ID = 4, Name = "asdfasdf"},
                                     new Item {ID = 5, Name = "asdfasdf"},
                                     new Item {ID = 6, Name = "asdfasdf"},
                                 };

            return View(l);
        }

        /// <summary>
        /// The model binder fills lcs from request values named ID and Name, and checks Item's
        /// Required attributes into ModelState.
        /// </summary>
        public ActionResult Update(Item lcs)
        {
            // The redirect makes a browser refresh repeat the GET to Index instead of re-posting.
            return RedirectToAction("Index");
        }

        public ActionResult Select()
        {
            List<Item> l = new List<Item>()
                                 {
                                     new Item {ID = 1, Name = "asdfasdf"},
                                     new Item {ID = 2, Name = "asdfasdf"},
                                     new Item {ID = 3, Name = "asdfasdf"},
                                     new Item {ID = 4, Name = "asdfasdf"},
                                     new Item {ID = 5, Name = "asdfasdf"},
                                     new Item {ID = 6, Name = "asdfasdf"},
                                 };

            // Passing "Index" renders that view instead of looking for one named after Select.
            return View("Index", l);
        }
    }
}
