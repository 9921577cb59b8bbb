/*
 * Routes broadcast intents to the timer on the main activity: the start action starts it, the stop
 * action stops it, and any other action is ignored.
 */
using Android.Content;
using Java.Lang;
using Pomodoro.Base;

namespace Pomodoro.Mobile
{
    [BroadcastReceiver]
    public class NotificationIntentReceiver : BroadcastReceiver
    {
        public NotificationIntentReceiver()
        {

        }

        public override void OnReceive (Context context, Intent intent)
        {
            System.Console.WriteLine("OnReceive with intent : " + intent);
            // The receiver acts only when the receiving context is the MainActivity itself; with
            // any other context the intent is just logged and dropped.
            var mainActivity = context as MainActivity;
            if (mainActivity != null)
            {
                if(intent.Action == Constants.ACTION_START_TIMER)
                {
                    mainActivity.StartTimer();
                }
                else if(intent.Action == Constants.ACTION_STOP_TIMER)
                {
                    mainActivity.StopTimer();
                }
            }
        }
    }
}
