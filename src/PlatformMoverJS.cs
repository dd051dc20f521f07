/*
 * Moves the object back and forth between its starting point and maxAmount units beyond it, along
 * y when Vert is set and along x otherwise. Start records the starting point, and Update first
 * sets the direction flag, then moves the object by step units each frame, not scaled by frame
 * time.
 */
using System;
using UnityEngine;

[Serializable]
public partial class PlatformMoverJS : MonoBehaviour
{
   public float Xpos;
   public float Ypos;
   public float maxAmount;
   public float step;
   public bool Vert;
   /// <summary>
   /// When true, the object moves back toward its start.
   /// </summary>
   public bool max;

   public virtual void Start ()
   {
      this.Xpos =  this.transform.position.x;
      this.Ypos =  this.transform.position.y;
   }

   public virtual void Update ()
   {
      if (this.Vert) {
         // With Ypos 0, maxAmount 3 and step 0.5, the object climbs to 3, then falls back to 0 and
         // turns again.
         if (this.transform.position.y >= (this.Ypos + this.maxAmount)) {
            this.max = true;
         } else if (this.transform.position.y <= (this.Ypos)) {
            this.max = false;
         }
      } else if (this.transform.position.x >= (this.Xpos + this.maxAmount)) {
         this.max = true;
      } else if (this.transform.position.x <= (this.Xpos)) {
         this.max = false;
      }
      if (this.Vert) {
         if (this.max) {
            var position = this.transform.position;
            position.y = this.transform.position.y - this.step;
            this.transform.position = position;
         } else {
            var position = this.transform.position;
            position.y = this.transform.position.y + this.step;
            this.transform.position = position;
         }
      } else if (this.max) {
         var position = this.transform.position;
         position.x = this.transform.position.x - this.step;
         this.transform.position = position;
      } else {
         var position = this.transform.position;
         position.x = this.transform.position.x + this.step;
         this.transform.position = position;
      }
   }

   public virtual void Main ()
   {
   }
}
