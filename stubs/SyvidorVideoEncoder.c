/* Stand-in for the platform's H.264 encoder, which this machine does not have.
 *
 * It sits behind the video part's NativeMethods: create keeps the settings it is given, shut down
 * finishes the encoder and answers whether it did (not when it was already finished), destroy
 * frees it. No video is encoded. */

#include <stdbool.h>
#include <stdlib.h>

#define API __attribute__((visibility("default")))

/* Laid out as Syvidor.Daltavia.Stubble.Video.VideoEncoderSettings. */
typedef struct
{
    int width;
    int height;
    int fps;
    int video_bitrate;
    int profile;
    int level;
} VideoEncoderSettings;

typedef struct
{
    VideoEncoderSettings settings;
    bool finished;
} VideoEncoder;

API VideoEncoder* VideoEncoder_Create(const VideoEncoderSettings* settings)
{
    VideoEncoder* encoder = calloc(1, sizeof(VideoEncoder));
    if (encoder != NULL)
        encoder->settings = *settings;
    return encoder;
}

API bool VideoEncoder_ShutDown(VideoEncoder* encoder)
{
    if (encoder == NULL || encoder->finished)
        return false;
    encoder->finished = true;
    return true;
}

API void VideoEncoder_Destroy(VideoEncoder* encoder)
{
    free(encoder);
}
