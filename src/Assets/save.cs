/*
 * Pressing the mouse on this object requests twelve screenshot captures in a row, each to a
 * different location. Each file name joins a directory prefix, a fixed label and the current local
 * time as four-digit year, month and day, an underscore, then 24-hour hours, minutes and seconds,
 * plus ".png". RuntimeServices.op_Addition from the Boo runtime does the string joining. The state
 * of each capture does not depend on the others.
 */
using Boo.Lang.Runtime;
using System;

[Serializable]
public class save : UnityEngine.MonoBehaviour
{
	public save() {
	}
	/// <summary>
	/// Runs on mouse press, not release. Each call reads DateTime.Now again, so the names can
	/// differ if the second changes partway through.
	/// </summary>
	public virtual void OnMouseDown() {
		// Prefixes without a leading slash, as here and in the sdcard0 and final lines, are
		// relative paths rather than absolute ones.
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("mnt/sdcard/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/mnt/sdcard/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/sdcard/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/storage/sdcard/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		// Uses the same prefix as the second capture, so both target one file name unless the
		// clock has moved to the next second.
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/mnt/sdcard/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/sdcard/Android/data/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/mnt/sdcard0/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("mnt/sdcard0/DCIM/Images/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		// This prefix ends with a dot rather than a slash, so the label and timestamp become part
		// of the file name inside /data/app.
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/data/app/com.DalreTor.ColourMe.", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("/mnt/sdcard/com.DalreTor.ColourMe/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("mnt/sdcard/com.DalreTor.ColourMe/", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
		UnityEngine.Application.CaptureScreenshot(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("zalrilio/ ", "ZALRILIO GAME "), System.DateTime.Now.ToString("yyyyMMdd_HHmmss")), ".png"));
	}
}
