/*
 * Groups the inputs for one production activity: its type, start date and observations, the
 * employee, machine, order and phase it concerns, and a list of pending activities.
 */
using System;
using System.Collections.Generic;
using Aliquo.Core.Models;

namespace ZalbeVio.Models {
    class Activity {
        public Aliquo.Core.ProductionActivityType Type { get; set; }
        public DateTime DateStart { get; set; }
        public string Observations { get; set; }

        public Employee Employee { get; set; }
        public Machine Machine { get; set; }
        public Order Order { get; set; }
        public Phase Phase { get; set; }
        //Lista de actividades en curso
        public List<ProductionActivity> ActivitiesPending { get; set; }
    }
}
