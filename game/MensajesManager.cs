/*
 * Resets the game's scheduled Android notifications through EtceteraAndroid: it cancels all
 * pending ones, then schedules seven reminders with localised texts.
 */
using UnityEngine;
using Prime31;
public class MensajesManager {
    public static void Inicializar() {

        // Cancelling first keeps repeated calls from stacking duplicate reminders.
        EtceteraAndroid.cancelAllNotifications();

        //Caducidade de 1 a 2 días.
        EtceteraAndroid.scheduleNotification(86400, IdiomaManager.GetText("Notificacion2"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion2"));
        // Delays are in seconds from now: 86400 is one day, 259200 three days, 604800 a week, then
        // 14, 30 and 60 days, and 10000000 is about 116 days.
        EtceteraAndroid.scheduleNotification(259200, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
        EtceteraAndroid.scheduleNotification(604800, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
        EtceteraAndroid.scheduleNotification(1209600, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
        EtceteraAndroid.scheduleNotification(2592000, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
        EtceteraAndroid.scheduleNotification(5184000, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
        EtceteraAndroid.scheduleNotification(10000000, IdiomaManager.GetText("Notificacion4"), IdiomaManager.GetText("Train"), IdiomaManager.GetText("Notificacion4"));
     
    }



}
