/* Stand-in for the Windows host's sound device (winmm.dll waveOut*) and codec manager (msacm32.dll acm*),
 * for the calls that NAudio makes when Garlario plays a sound (Util/AudioManager.cs: Mp3FileReader, then
 * WaveOut Init, Play and Stop), for Mono on Linux, where neither exists. Mapped for NAudio.dll by the
 * dllmap entries winapi.targets writes into NAudio.dll.config.
 * There is no sound device here: every call succeeds and nothing is played. The codec decodes each MP3
 * frame into as much silence as the frame lasts. No buffer is handed back (WOM_DONE): NAudio's WaveOut
 * only reads on when one is, and AudioManager times each sound by its length, not by the device. */

#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 2)
typedef struct {
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;
#pragma pack(pop)

typedef struct {
    uint32_t cbStruct, fdwStatus;
    uintptr_t dwUser;
    uint8_t *pbSrc;
    uint32_t cbSrcLength, cbSrcLengthUsed;
    uintptr_t dwSrcUser;
    uint8_t *pbDst;
    uint32_t cbDstLength, cbDstLengthUsed;
    uintptr_t dwDstUser;
    uint32_t dwReservedDriver[10];
} ACMSTREAMHEADER;

typedef struct { WAVEFORMATEX src, dst; } ACMSTREAM;

#define MMSYSERR_NOERROR 0
#define WAVE_FORMAT_PCM 1
#define ACM_STREAMSIZEF_DESTINATION 1

/* The device opens for any format; the handle only stands for it. */
int waveOutOpen(void **phwo, uintptr_t uDeviceID, const WAVEFORMATEX *pwfx, uintptr_t dwCallback, uintptr_t dwInstance, uint32_t fdwOpen)
{
    *phwo = malloc(1);
    return MMSYSERR_NOERROR;
}

int waveOutPrepareHeader(void *hwo, void *pwh, unsigned cbwh) { return MMSYSERR_NOERROR; }
int waveOutUnprepareHeader(void *hwo, void *pwh, unsigned cbwh) { return MMSYSERR_NOERROR; }
/* The buffer is taken and not played. */
int waveOutWrite(void *hwo, void *pwh, unsigned cbwh) { return MMSYSERR_NOERROR; }
int waveOutReset(void *hwo) { return MMSYSERR_NOERROR; }

int waveOutClose(void *hwo)
{
    free(hwo);
    return MMSYSERR_NOERROR;
}

/* 16-bit PCM at the source's rate and channels, as the MP3 codec suggests. */
int acmFormatSuggest(void *had, const WAVEFORMATEX *pwfxSrc, WAVEFORMATEX *pwfxDst, uint32_t cbwfxDst, uint32_t fdwSuggest)
{
    pwfxDst->wFormatTag = WAVE_FORMAT_PCM;
    pwfxDst->nChannels = pwfxSrc->nChannels;
    pwfxDst->nSamplesPerSec = pwfxSrc->nSamplesPerSec;
    pwfxDst->wBitsPerSample = 16;
    pwfxDst->nBlockAlign = pwfxDst->nChannels * 2;
    pwfxDst->nAvgBytesPerSec = pwfxDst->nSamplesPerSec * pwfxDst->nBlockAlign;
    pwfxDst->cbSize = 0;
    return MMSYSERR_NOERROR;
}

/* The stream keeps both formats. */
int acmStreamOpen(void **phas, void *had, const WAVEFORMATEX *pwfxSrc, const WAVEFORMATEX *pwfxDst, void *pwfltr, uintptr_t dwCallback, uintptr_t dwInstance, uint32_t fdwOpen)
{
    ACMSTREAM *stream = malloc(sizeof(ACMSTREAM));
    memcpy(&stream->src, pwfxSrc, sizeof(WAVEFORMATEX));
    memcpy(&stream->dst, pwfxDst, sizeof(WAVEFORMATEX));
    *phas = stream;
    return MMSYSERR_NOERROR;
}

/* The bytes on the other side for as long a time, rounded up to whole blocks. */
int acmStreamSize(ACMSTREAM *has, uint32_t cbInput, uint32_t *pdwOutputBytes, uint32_t fdwSize)
{
    const WAVEFORMATEX *from = fdwSize == ACM_STREAMSIZEF_DESTINATION ? &has->dst : &has->src;
    const WAVEFORMATEX *to = fdwSize == ACM_STREAMSIZEF_DESTINATION ? &has->src : &has->dst;
    uint64_t bytes = ((uint64_t)cbInput * to->nAvgBytesPerSec + from->nAvgBytesPerSec - 1) / from->nAvgBytesPerSec;
    *pdwOutputBytes = (uint32_t)((bytes + to->nBlockAlign - 1) / to->nBlockAlign * to->nBlockAlign);
    return MMSYSERR_NOERROR;
}

int acmStreamPrepareHeader(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwPrepare) { return MMSYSERR_NOERROR; }
int acmStreamUnprepareHeader(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwUnprepare) { return MMSYSERR_NOERROR; }

/* NAudio converts one MP3 frame at a time: the whole frame is used and gives silence for its samples
 * (from its header: 384 for layer I, 576 for layer III of MPEG 2 and 2.5, else 1152). */
int acmStreamConvert(ACMSTREAM *has, ACMSTREAMHEADER *pash, uint32_t fdwConvert)
{
    int version = (pash->pbSrc[1] >> 3) & 3, layer = (pash->pbSrc[1] >> 1) & 3;
    uint32_t samples = layer == 3 ? 384 : layer == 1 && version != 3 ? 576 : 1152;
    uint32_t bytes = samples * has->dst.nBlockAlign;
    pash->cbSrcLengthUsed = pash->cbSrcLength;
    pash->cbDstLengthUsed = bytes < pash->cbDstLength ? bytes : pash->cbDstLength;
    memset(pash->pbDst, 0, pash->cbDstLengthUsed);
    return MMSYSERR_NOERROR;
}

int acmStreamClose(ACMSTREAM *has, uint32_t fdwClose)
{
    free(has);
    return MMSYSERR_NOERROR;
}
