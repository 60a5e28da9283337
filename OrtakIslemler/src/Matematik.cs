/*
 * Implements the contract by returning the area of a circle with radius r.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;


namespace OrtakIslemler
{
    public class Matematik : IMatematik
    {
        public double DaireAlan(double r)
        {
            // For example, r = 2 gives about 12.566, and r = -2 gives the same value.
            return Math.PI * r * r;
        }
    }
}
