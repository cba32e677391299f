/*
 * Declares the delegate types behind the public status, video, audio, error, schedule, resync,
 * remote-control and chase events; each handler takes the sender and its own event-args class.
 */
namespace Cytaria.UI
{
    public delegate void AudioUpdatedEventHandler(object sender, AudioUpdatedEventArgs e);

    /// <summary>
    /// SerializerBase.ErrorEvent and IRecorder.ErrorEvent use this type; SerializerBase builds its
    /// args from an ErrorCode and a message.
    /// </summary>
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);

    public delegate void RecScheduleResultEventHandler(object sender, RecScheduleResultEventArgs e);

    public delegate void RecScheduleStatusEventHandler(object sender, RecScheduleStatusEventArgs e);

    public delegate void RemoteControlEventHandler(object sender, RemoteControlEventArgs e);

    public delegate void ResyncEventHandler(object sender, ResyncEventArgs e);

    public delegate void StatusChangedEventHandler(object sender, StatusChangedEventArgs e);

    public delegate void TimeCodeChaseStatusEventHandler(object sender, TimeCodeChaseStatusEventArgs e);

    public delegate void VideoUpdatedEventHandler(object sender, VideoUpdatedEventArgs e);
}
