/*
 * Static helpers that read and format the local clock, measure the gap between two dates, and
 * schedule vp_Timer callbacks. AddTimerC records each handle it creates in handlelist. ClearTimer
 * sets every recorded handle's Id to 0 and then empties the list. RemoveTimer sets one handle's Id
 * to 0 but leaves it in the list.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using UnityEngine;

public class TimeHelper
{

    public TimeHelper()
    {
    }

    /// <summary>
    /// Shared by all callers; only ClearTimer empties it.
    /// </summary>
    public static List<vp_Timer.Handle> handlelist = new List<vp_Timer.Handle>();

    /// <summary>
    /// 获取当前格式化时间
    /// </summary>
    /// <returns></returns>
    public static string GetNowToString(int type)
    {
        // Type 1 gives a 24-hour clock ("HH"); any other value gives a 12-hour clock ("hh").
        if (type == 1)
            return System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");//24小时制
        else
            return System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");//12小时制
    }
    /// <summary>
    /// 获取当前时间
    /// </summary>
    /// <returns></returns>
    public static DateTime GetNow()
    {
        return System.DateTime.Now;
    }

    /// <summary>
    /// 获取今天的某一点
    /// </summary>
    /// <returns></returns>
    public static DateTime GetAppointTimeToday(int hour)
    {
        // Date truncates to midnight first, so hour 25 lands at 01:00 tomorrow.
        return System.DateTime.Now.Date.AddHours(hour);

    }

    /// <summary>
    /// 计算两个日期相隔多少时间
    /// </summary>
    /// <param name="dateTime1"></param>
    /// <param name="dateTime2"></param>
    /// <returns></returns>
    public static double DateDiff2(DateTime dateTime1, DateTime dateTime2)
    {
        TimeSpan ts1 = new TimeSpan(dateTime1.Ticks);
        TimeSpan ts2 = new TimeSpan(dateTime2.Ticks);
        // Duration drops the sign, so argument order doesn't matter: 10:00:30 and 10:00:00 give 30
        // either way.
        TimeSpan ts = ts1.Subtract(ts2).Duration();
        return ts.TotalSeconds;

    }

    /// <summary>
    /// 化成时分秒
    /// </summary>
    /// <param name="seconds"></param>
    /// <returns></returns>
    public static string DaoJiShi(double seconds)
    {

        // The cast truncates fractions and hours never wrap at 24: 3725.9 gives 1时2分5秒.
        int iTime = (int)(seconds);
        int hh = iTime / 3600;
        int mm = (iTime % 3600) / 60;
        int ss = (iTime % 3600) % 60;
        return (hh + "时" + mm + "分" + ss + "秒");
    }


    public static vp_Timer.Handle AddTimerC(float delay, int rep, Action callBack)
    {
        vp_Timer.Handle m_Handle = new vp_Timer.Handle();
        // The wrapper cancels the shared handle before it invokes callBack.
        vp_Timer.In(delay, () =>
        {
            m_Handle.Cancel();
            callBack();
        }, rep, m_Handle);
        // The list grows with every call until ClearTimer runs.
        handlelist.Add(m_Handle);
        return m_Handle;
    }

    public static void RemoveTimer(vp_Timer.Handle handle)
    {
        if (handle != null)
        {

            handle.Id = 0;
        }
    }

    public static void ClearTimer()
    {
        for (int i = 0; i < handlelist.Count; i++)
        {
            handlelist[i].Id = 0;
        }
        handlelist.Clear();
    }
}
