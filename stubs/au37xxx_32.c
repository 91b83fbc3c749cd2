/*
 * au37xxx_32.c - STAND-IN for the maker's au37xxx instrument driver (au37xxx_32.dll) and for the
 * vector network analyzer behind it. It is not the real driver and talks to no instrument: it
 * keeps the analyzer's settings and data in memory and answers from them. It measures nothing
 * and draws nothing. It exports the au37xxx_* entry points that src/au37xxx.cs imports, and is
 * built with gcc as au37xxx_32.dll.so, the name under which .NET finds "au37xxx_32.dll" on Linux.
 *
 * The analyzer's setup is a list of lines, one per setting: the function name without
 * "au37xxx_", then each argument after the handle, tab-separated. Whatever the stand-in
 * computes (frequencies, markers, limits, ...) reads its values from these lines.
 */
#include <ctype.h>
#include <math.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Status codes */
#define VI_SUCCESS              ((int32_t)0)
#define VI_SUCCESS_MAX_CNT      ((int32_t)0x3FFF0006)
#define VI_WARN_UNKNOWN_STATUS  ((int32_t)0x3FFF0085)
#define VI_ERROR_INV_OBJECT     ((int32_t)0xBFFF000E)
#define VI_ERROR_RSRC_NFOUND    ((int32_t)0xBFFF0011)
#define VI_ERROR_TMO            ((int32_t)0xBFFF0015)
#define VI_ERROR_FILE_ACCESS    ((int32_t)0xBFFF00A1)
#define VI_ERROR_PARAMETER0     ((int32_t)0xBFFC0000)
#define AU37XXX_ERROR_SEQUENCE  ((int32_t)0xBFFC0800)

/* Codes of src/au37xxxConstants.cs that the stand-in branches on; SWEEP_LOGARITHMIC follows
   configureSweep's comment in src/au37xxx.cs (Linear 0, Logarithmic 1) */
#define STIMULUS_START          0
#define STIMULUS_STOP           1
#define STIMULUS_CENTER         2
#define STIMULUS_SPAN           3
#define SWEEP_LOGARITHMIC       1
#define FILTER_MEAS_BWLOSS_USER 1
#define MARKER_SEARCH_MINIMUM   1
#define MARKER_SEARCH_LPEAK     2
#define MARKER_SEARCH_RPEAK     3
#define LIMIT_TYPE_UPPER        1
#define CLEAR_SEGMENT_ALL       1
#define CALIBRATION_POINTS_CW   1
#define AUTOCAL_CHARACTERIZATION 1
#define DATA_RAW                0
#define BUFFER_COUNT_MAX        1
#define DRIVE_A                 1
#define FILE_NEW                0
#define FILE_COPY               1
#define FILE_DELETE             2
#define FILE_RDIR               3
#define FILE_CDIR               4
#define FILE_FORMAT             5

#define MAX_POINTS   1601
#define MAX_BUFFER   2000000
#define MAX_ERRORS   10
#define TEXT_SIZE    256
#define LIGHT_SPEED  299792458.0

typedef struct { char *key; char *text; } entry_t;
typedef struct { entry_t *v; int n; } list_t;
typedef struct { char *p; size_t n, cap; } text_t;

typedef struct session {
    intptr_t id;
    struct session *next;
    list_t setup;                      /* the setup lines, keyed by name (and item) */
    list_t data;                       /* data written by the caller, read back later */
    list_t files;                      /* the instrument drive: full file name -> contents */
    char *panel[10];                   /* front panel setup memories */
    char prefix[TEXT_SIZE];            /* default drive or directory */
    double trace[4][2][2 * MAX_POINTS]; /* per channel: formatted, corrected; top, bottom a point */
    int sweeps;                        /* since averaging was last restarted */
    int collecting;                    /* 0 stopped, 1 collecting, 2 held */
    int collect_type;
    double *buffer;
    int nbuffer;
    int cal_running, cal_kept;
    int autocal;                       /* 0 idle, 1 running, 2 characterizing */
    int characterized;
    int gain_running;
    text_t hardcopy;
    char errors[MAX_ERRORS][TEXT_SIZE];
    int nerrors;
} session_t;

static session_t *sessions;
static intptr_t last_id;

#define SESSION      session_t *s = find(vi); if (!s) return VI_ERROR_INV_OBJECT
#define CHECK(ok, n) if (!(ok)) return fail(s, VI_ERROR_PARAMETER0 + (n))
#define SIZED(size, str, n) CHECK((size) >= 0 && (size_t)(size) <= strlen(str), n)
#define NEED(ok)     if (!(ok)) return fail(s, AU37XXX_ERROR_SEQUENCE)

static session_t *find(intptr_t vi)
{
    session_t *s;
    for (s = sessions; s && s->id != vi; s = s->next)
        ;
    return s;
}

/* ---- text and lists ---- */

static void text_vadd(text_t *t, const char *fmt, va_list ap)
{
    va_list copy;
    int len;
    va_copy(copy, ap);
    len = vsnprintf(NULL, 0, fmt, copy);
    va_end(copy);
    if (t->n + len + 1 > t->cap) {
        t->cap = (t->n + len + 1) * 2;
        t->p = realloc(t->p, t->cap);
    }
    vsnprintf(t->p + t->n, len + 1, fmt, ap);
    t->n += len;
}

static void text_add(text_t *t, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    text_vadd(t, fmt, ap);
    va_end(ap);
}

static const char *text_str(const text_t *t)
{
    return t->p ? t->p : "";
}

static void text_clear(text_t *t)
{
    free(t->p);
    t->p = NULL;
    t->n = t->cap = 0;
}

/* Values joined by sep with %.17g. */
static void text_values(text_t *t, const double *v, int n, const char *sep)
{
    int k;
    for (k = 0; k < n; k++)
        text_add(t, "%s%.17g", k ? sep : "", v[k]);
}

static int list_find(const list_t *l, const char *key)
{
    int i;
    for (i = 0; i < l->n; i++)
        if (strcmp(l->v[i].key, key) == 0)
            return i;
    return -1;
}

static const char *list_get(const list_t *l, const char *key)
{
    int i = list_find(l, key);
    return i < 0 ? NULL : l->v[i].text;
}

/* Adds the first len characters of text under key, replacing what the key held. */
static void list_put(list_t *l, const char *key, const char *text, size_t len)
{
    int i = list_find(l, key);
    char *copy = strndup(text, len);   /* before the old text is freed: text may be it */
    if (i < 0) {
        l->v = realloc(l->v, (l->n + 1) * sizeof *l->v);
        i = l->n++;
        l->v[i].key = strdup(key);
    } else {
        free(l->v[i].text);
    }
    l->v[i].text = copy;
}

static void list_del(list_t *l, int i)
{
    free(l->v[i].key);
    free(l->v[i].text);
    memmove(l->v + i, l->v + i + 1, (l->n - i - 1) * sizeof *l->v);
    l->n--;
}

static void list_clear(list_t *l)
{
    while (l->n)
        list_del(l, l->n - 1);
}

/* Removes every entry whose key starts with prefix. */
static void list_del_prefix(list_t *l, const char *prefix)
{
    int i;
    for (i = l->n - 1; i >= 0; i--)
        if (strncmp(l->v[i].key, prefix, strlen(prefix)) == 0)
            list_del(l, i);
}

/* ---- errors ---- */

static int32_t status_text(int32_t code, char *text)
{
    static const struct { int32_t code; const char *text; } table[] = {
        { VI_SUCCESS, "Success" },
        { VI_SUCCESS_MAX_CNT, "Read stopped at the buffer size" },
        { VI_ERROR_INV_OBJECT, "Invalid session handle" },
        { VI_ERROR_RSRC_NFOUND, "Resource not found" },
        { VI_ERROR_TMO, "Timeout: nothing to read" },
        { VI_ERROR_FILE_ACCESS, "File not found or not accessible" },
        { AU37XXX_ERROR_SEQUENCE, "Command out of sequence" },
    };
    size_t i;
    for (i = 0; i < sizeof table / sizeof table[0]; i++)
        if (table[i].code == code) {
            strcpy(text, table[i].text);
            return VI_SUCCESS;
        }
    if (code > VI_ERROR_PARAMETER0 && code < AU37XXX_ERROR_SEQUENCE) {
        sprintf(text, "Parameter %d out of range", (int)(code - VI_ERROR_PARAMETER0));
        return VI_SUCCESS;
    }
    strcpy(text, "Unknown status code");
    return VI_WARN_UNKNOWN_STATUS;
}

/* Queues a negative status in the session's error queue and returns it. */
static int32_t fail(session_t *s, int32_t status)
{
    char text[TEXT_SIZE];
    if (s->nerrors == MAX_ERRORS) {
        strcpy(s->errors[MAX_ERRORS - 1], "-350,Too many errors");
    } else {
        status_text(status, text);
        snprintf(s->errors[s->nerrors++], TEXT_SIZE, "%d,%s", (int)status, text);
    }
    return status;
}

/* ---- reads into the caller's buffers ---- */

static int32_t put_text(const char *text, int32_t size, char *out, int32_t *count)
{
    int32_t len = (int32_t)strlen(text), k = 0;
    if (size > 0) {
        k = len < size ? len : size - 1;
        memcpy(out, text, k);
        out[k] = 0;
    }
    if (count)
        *count = k;
    return k < len ? VI_SUCCESS_MAX_CNT : VI_SUCCESS;
}

static int32_t put_values(const double *v, int n, int32_t size, double *out, int32_t *count)
{
    int k;
    for (k = 0; k < n && k < size; k++)
        out[k] = v[k];
    *count = k;
    return k < n ? VI_SUCCESS_MAX_CNT : VI_SUCCESS;
}

/* Reads the comma-separated numbers of text into doubles (d) or floats (f). */
static int32_t put_numbers(const char *text, int32_t size, double *d, float *f, int32_t *count)
{
    char *end;
    int n = 0, k = 0;
    double v;
    for (;;) {
        v = strtod(text, &end);
        if (end == text)
            break;
        if (k < size) {
            if (d)
                d[k] = v;
            else
                f[k] = (float)v;
            k++;
        }
        n++;
        for (text = end; *text == ',' || isspace((unsigned char)*text); text++)
            ;
    }
    *count = k;
    return k < n ? VI_SUCCESS_MAX_CNT : VI_SUCCESS;
}

/* ---- the setup ---- */

/* Settings whose first argument picks an item keep one line per item. */
static const char *const per_item[] = {
    "configureMarker", "configurePortConnector", "configureMillimeterWaveHead",
    "configureSweepStimulus", "configureTimeDomainZoom", "configureGPIBAddressing",
    "configureExternalSource", "configureMultipleSourceBandDefinition", "configureScreenItemColor",
    "configurePenColor", "configureCalibrationCoefficients", "configureNetworkParameters",
    "configureNewSegment", "measureSParameter", "measureUserParameter", NULL
};

/* The key of a setup line: its name, and its item where it has one (limit type and graph for
   configureLimit). */
static char *setup_key(const char *line)
{
    size_t len = strcspn(line, "\t");
    int fields = strncmp(line, "configureLimit\t", 15) == 0 ? 2 : 0, i;
    for (i = 0; per_item[i]; i++)
        if (strlen(per_item[i]) == len && strncmp(line, per_item[i], len) == 0)
            fields = 1;
    while (fields-- > 0 && line[len])
        len += 1 + strcspn(line + len + 1, "\t");
    return strndup(line, len);
}

static void setup_line(session_t *s, const char *line)
{
    char *key = setup_key(line);
    list_put(&s->setup, key, line, strlen(line));
    free(key);
}

/* Records one setting: name, then the arguments as fmt gives them. */
static int32_t setup_set(session_t *s, const char *name, const char *fmt, ...)
{
    text_t t = { 0 };
    va_list ap;
    text_add(&t, "%s\t", name);
    va_start(ap, fmt);
    text_vadd(&t, fmt, ap);
    va_end(ap);
    setup_line(s, t.p);
    text_clear(&t);
    return VI_SUCCESS;
}

/* Field i (1 is the first argument) of the line under key, or def. */
static double setup_num(session_t *s, const char *key, int i, double def)
{
    const char *line = list_get(&s->setup, key);
    while (line && i-- > 0)
        if ((line = strchr(line, '\t')) != NULL)
            line++;
    return line ? strtod(line, NULL) : def;
}

/* Removes the line under key. */
static void setup_del(session_t *s, const char *name)
{
    int i = list_find(&s->setup, name);
    if (i >= 0)
        list_del(&s->setup, i);
}

static void setup_write(session_t *s, text_t *t)
{
    int i;
    for (i = 0; i < s->setup.n; i++)
        text_add(t, "%s\n", s->setup.v[i].text);
}

static void setup_read(session_t *s, const char *text)
{
    size_t len;
    char *line;
    list_clear(&s->setup);
    for (; *text; text += len + (text[len] != 0)) {
        len = strcspn(text, "\n");
        if (len) {
            line = strndup(text, len);
            setup_line(s, line);
            free(line);
        }
    }
}

/* ---- computed from the setup ---- */

static double spread(double start, double stop, int n, int k)
{
    return n > 1 ? start + (stop - start) * k / (n - 1) : start;
}

/* Start (kind 0) and stop (kind 1) lines of name, changed by start, stop, center or span. */
static void set_range(session_t *s, const char *name, int kind, double value, double start, double stop)
{
    char key[TEXT_SIZE];
    double span;
    snprintf(key, sizeof key, "%s\t%d", name, STIMULUS_START);
    start = setup_num(s, key, 2, start);
    snprintf(key, sizeof key, "%s\t%d", name, STIMULUS_STOP);
    stop = setup_num(s, key, 2, stop);
    span = stop - start;
    if (kind == STIMULUS_START)
        start = value;
    else if (kind == STIMULUS_STOP)
        stop = value;
    else if (kind == STIMULUS_CENTER)
        start = value - span / 2, stop = value + span / 2;
    else
        start = start + span / 2 - value / 2, stop = start + value;
    setup_set(s, name, "%d\t%.17g", STIMULUS_START, start);
    setup_set(s, name, "%d\t%.17g", STIMULUS_STOP, stop);
}

/* A new sweep or stimulus drops a discrete list and CW. */
static int32_t drop_lists(session_t *s)
{
    setup_del(s, "configureDiscreteFrequencies");
    setup_del(s, "configureDiscreteFrequencyFill");
    setup_del(s, "configureSweepCW");
    return VI_SUCCESS;
}

static int32_t sweep_stimulus(session_t *s, int kind, double value)
{
    set_range(s, "configureSweepStimulus", kind, value, 40e6, 20e9);
    return drop_lists(s);
}

/* The frequency of each point; returns the number of points. */
static int freqs(session_t *s, double *f)
{
    const char *line = list_get(&s->setup, "configureDiscreteFrequencies");
    double start = setup_num(s, "configureSweepStimulus\t0", 2, 40e6);
    double stop = setup_num(s, "configureSweepStimulus\t1", 2, 20e9);
    int n = (int)setup_num(s, "configureSweep", 1, 101), k;
    char *p;
    if (line) {
        n = (int)setup_num(s, "configureDiscreteFrequencies", 2, 0);
        p = strchr(strchr(strchr(line, '\t') + 1, '\t') + 1, '\t');
        for (k = 0; k < n; k++)
            f[k] = strtod(p, &p);
    } else if (list_get(&s->setup, "configureDiscreteFrequencyFill")) {
        n = (int)setup_num(s, "configureDiscreteFrequencyFill", 3, 0);
        for (k = 0; k < n; k++)
            f[k] = setup_num(s, "configureDiscreteFrequencyFill", 1, 0)
                 + k * setup_num(s, "configureDiscreteFrequencyFill", 2, 0);
    } else {
        for (k = 0; k < n; k++)
            f[k] = setup_num(s, "configureSweep", 2, 0) == SWEEP_LOGARITHMIC
                 ? start * pow(stop / start, spread(0, 1, n, k)) : spread(start, stop, n, k);
    }
    if (setup_num(s, "configureSweepCW", 1, 0))
        for (k = 0; k < n; k++)
            f[k] = setup_num(s, "configureSweepCW", 2, 0);
    return n;
}

static int points(session_t *s)
{
    double f[MAX_POINTS];
    return freqs(s, f);
}

static int selected_channel(session_t *s)
{
    return (int)setup_num(s, "configureChannel", 1, 1);
}

/* The displayed trace of a channel: the corrected one while correction is on. */
static double *displayed(session_t *s, int channel)
{
    return s->trace[channel - 1][setup_num(s, "configureCalibrationState", 1, 0) != 0];
}

static double marker_position(session_t *s, int marker)
{
    char key[TEXT_SIZE];
    snprintf(key, sizeof key, "configureMarker\t%d", marker);
    return setup_num(s, key, 4, 0);
}

static int nearest(const double *f, int n, double x)
{
    int k, best = 0;
    for (k = 1; k < n; k++)
        if (fabs(f[k] - x) < fabs(f[best] - x))
            best = k;
    return best;
}

/* Position of a marker and the top and bottom values of the channel's displayed trace there. */
static void marker_values(session_t *s, int marker, int channel, double *x, double *top, double *bottom)
{
    double f[MAX_POINTS], *t = displayed(s, channel);
    int k = nearest(f, freqs(s, f), *x = marker_position(s, marker));
    *top = t[2 * k];
    *bottom = t[2 * k + 1];
}

/* Width and middle of the points around peak whose top values are at most loss below it. */
static double band(const double *f, const double *t, int n, int peak, double loss, double *center)
{
    int lo = peak, hi = peak;
    while (lo > 0 && t[2 * (lo - 1)] >= t[2 * peak] - loss)
        lo--;
    while (hi < n - 1 && t[2 * (hi + 1)] >= t[2 * peak] - loss)
        hi++;
    *center = (f[lo] + f[hi]) / 2;
    return f[hi] - f[lo];
}

static int32_t time_values(session_t *s, double scale, int32_t size, double *data, int32_t *count)
{
    double v[MAX_POINTS];
    int n = points(s), k;
    for (k = 0; k < n; k++)
        v[k] = scale * spread(setup_num(s, "configureTimeDomainZoom\t0", 2, 0),
                              setup_num(s, "configureTimeDomainZoom\t1", 2, 10e-9), n, k);
    return put_values(v, n, size, data, count);
}

/* Appends to the collecting buffer, up to its size. */
static void collect(session_t *s, const double *v, int n)
{
    if (!s->buffer)
        s->buffer = malloc(MAX_BUFFER * sizeof *s->buffer);
    while (n-- > 0 && s->nbuffer < MAX_BUFFER)
        s->buffer[s->nbuffer++] = *v++;
}

/* Appends the selected channel's data table to the hard copy output, after the DUT model,
   operator and comment of configureHardCopy when its headers are on. */
static int32_t hard_copy(session_t *s)
{
    const char *line = list_get(&s->setup, "configureHardCopy");
    double f[MAX_POINTS], *t = displayed(s, selected_channel(s));
    int n = freqs(s, f), k;
    size_t len;
    if (line && setup_num(s, "configureHardCopy", 3, 0))
        for (k = 0; k < 8; k++, line += len + 1) {
            len = strcspn(line, "\t");
            if (k >= 5)
                text_add(&s->hardcopy, "%.*s\n", (int)len, line);
        }
    for (k = 0; k < n; k++)
        text_add(&s->hardcopy, "%.17g\t%.17g\t%.17g\n", f[k], t[2 * k], t[2 * k + 1]);
    return VI_SUCCESS;
}

/* ---- the instrument drive ---- */

static void full_name(session_t *s, const char *name, char *full)
{
    snprintf(full, TEXT_SIZE, "%s%s", name[0] && name[1] == ':' ? "" : s->prefix, name);
}

static void dir_name(session_t *s, const char *name, char *dir)
{
    full_name(s, name, dir);
    if (strlen(dir) < TEXT_SIZE - 1 && (!*dir || dir[strlen(dir) - 1] != '\\'))
        strcat(dir, "\\");
}

static const char *file_get(session_t *s, const char *name)
{
    char full[TEXT_SIZE];
    full_name(s, name, full);
    return list_get(&s->files, full);
}

static void file_put(session_t *s, const char *name, const char *text)
{
    char full[TEXT_SIZE];
    full_name(s, name, full);
    list_put(&s->files, full, text, strlen(text));
}

/* The names of the files under a directory, comma-separated. */
static void listing(session_t *s, const char *dir, text_t *t)
{
    int i, n = 0;
    for (i = 0; i < s->files.n; i++)
        if (strncmp(s->files.v[i].key, dir, strlen(dir)) == 0)
            text_add(t, "%s%s", n++ ? "," : "", s->files.v[i].key + strlen(dir));
}

static int is_address(const char *a)
{
    char *end;
    int parts;
    for (parts = 1; isdigit((unsigned char)*a) && strtol(a, &end, 10) <= 255 && end - a <= 3; parts++) {
        if (*end != '.')
            return parts == 4 && !*end;
        a = end + 1;
    }
    return 0;
}

/* NxN: the first n12, n13 and n23 characters of the pair strings as values; device 1 (code 0) is
   (v12 + v13 - v23) / 2 and device 2 (v12 + v23 - v13) / 2, value by value. */
static void nxn(int device, const char *p12, size_t n12, const char *p13, size_t n13,
                const char *p23, size_t n23, text_t *t)
{
    char *d12 = strndup(p12, n12), *d13 = strndup(p13, n13), *d23 = strndup(p23, n23);
    char *a = d12, *b = d13, *c = d23, *ea, *eb, *ec;
    double v12, v13, v23;
    int n = 0;
    for (;;) {
        v12 = strtod(a, &ea);
        v13 = strtod(b, &eb);
        v23 = strtod(c, &ec);
        if (ea == a || eb == b || ec == c)
            break;
        text_add(t, "%s%.17g", n++ ? "," : "", device == 0 ? (v12 + v13 - v23) / 2 : (v12 + v23 - v13) / 2);
        a = ea + (*ea == ',');
        b = eb + (*eb == ',');
        c = ec + (*ec == ',');
    }
    free(d12), free(d13), free(d23);
}

/* NxN of the pair strings held in three instrument files. */
static int32_t nxn_files(session_t *s, int device, const char *f12, const char *f13, const char *f23, text_t *t)
{
    const char *d12 = file_get(s, f12), *d13 = file_get(s, f13), *d23 = file_get(s, f23);
    if (!d12 || !d13 || !d23)
        return fail(s, VI_ERROR_FILE_ACCESS);
    nxn(device, d12, strlen(d12), d13, strlen(d13), d23, strlen(d23), t);
    return VI_SUCCESS;
}

/* Data written by the caller under key, or nothing. */
static const char *data_get(session_t *s, const char *key)
{
    const char *text = list_get(&s->data, key);
    return text ? text : "";
}

/* ---- entry points ---- */

int32_t au37xxx_init(const char *Resource_Name, unsigned short ID_Query, unsigned short Reset_Device, intptr_t *Instrument_Handle)
{
    session_t *s;
    *Instrument_Handle = 0;
    if (!Resource_Name || !strstr(Resource_Name, "::INSTR"))
        return VI_ERROR_RSRC_NFOUND;
    s = calloc(1, sizeof *s);
    s->id = ++last_id;
    strcpy(s->prefix, "C:\\");
    s->next = sessions;
    sessions = s;
    *Instrument_Handle = s->id;
    return VI_SUCCESS;
}

int32_t au37xxx_configureChannel(intptr_t vi, int32_t Active_Channel)
{
    SESSION;
    CHECK(Active_Channel >= 1 && Active_Channel <= 4, 2);
    return setup_set(s, "configureChannel", "%d", Active_Channel);
}

int32_t au37xxx_configureDomain(intptr_t vi, int32_t Domain)
{
    SESSION;
    return setup_set(s, "configureDomain", "%d", Domain);
}

int32_t au37xxx_configureIFBandwidth(intptr_t vi, int32_t IF_Bandwidth)
{
    SESSION;
    return setup_set(s, "configureIFBandwidth", "%d", IF_Bandwidth);
}

int32_t au37xxx_configureTrigger(intptr_t vi, unsigned short Continuous_Sweep, int32_t Trigger_Source)
{
    SESSION;
    return setup_set(s, "configureTrigger", "%d\t%d", Continuous_Sweep, Trigger_Source);
}

int32_t au37xxx_configureAveraging(intptr_t vi, unsigned short Averaging, int32_t Count, int32_t Type)
{
    SESSION;
    s->sweeps = 0;
    return setup_set(s, "configureAveraging", "%d\t%d\t%d", Averaging, Count, Type);
}

int32_t au37xxx_configureSmoothing(intptr_t vi, unsigned short Smoothing, double Smoothing_Aperture)
{
    SESSION;
    return setup_set(s, "configureSmoothing", "%d\t%.17g", Smoothing, Smoothing_Aperture);
}

int32_t au37xxx_configureSamplers(intptr_t vi, int32_t Number_of_Samplers)
{
    SESSION;
    return setup_set(s, "configureSamplers", "%d", Number_of_Samplers);
}

int32_t au37xxx_configureMeasurementDelay(intptr_t vi, unsigned short Measurement_Delay, double Delay)
{
    SESSION;
    return setup_set(s, "configureMeasurementDelay", "%d\t%.17g", Measurement_Delay, Delay);
}

int32_t au37xxx_configureSpurReduction(intptr_t vi, unsigned short Spur_Reduction)
{
    SESSION;
    return setup_set(s, "configureSpurReduction", "%d", Spur_Reduction);
}

int32_t au37xxx_configureSourceLock(intptr_t vi, int32_t Polarity)
{
    SESSION;
    return setup_set(s, "configureSourceLock", "%d", Polarity);
}

int32_t au37xxx_configureFastCWMode(intptr_t vi, int32_t Fast_CW_Mode)
{
    SESSION;
    return setup_set(s, "configureFastCWMode", "%d", Fast_CW_Mode);
}

int32_t au37xxx_configureTestSignal(intptr_t vi, double Power_Level, double Port_1_Attenuator, double Port_2_Attenuator, unsigned short Calibrate_For_Flatness, double External_Source_1_Power, double External_Source_2_Power)
{
    SESSION;
    return setup_set(s, "configureTestSignal", "%.17g\t%.17g\t%.17g\t%d\t%.17g\t%.17g", Power_Level, Port_1_Attenuator, Port_2_Attenuator, Calibrate_For_Flatness, External_Source_1_Power, External_Source_2_Power);
}

int32_t au37xxx_configureBiasHoldConditions(intptr_t vi, unsigned short Bias, unsigned short RF_in_Hold_Mode, unsigned short Automatic_DUT_Protection, unsigned short RF_During_Retrace)
{
    SESSION;
    return setup_set(s, "configureBiasHoldConditions", "%d\t%d\t%d\t%d", Bias, RF_in_Hold_Mode, Automatic_DUT_Protection, RF_During_Retrace);
}

int32_t au37xxx_configureIFCalibration(intptr_t vi, int32_t IF_Calibration)
{
    SESSION;
    return setup_set(s, "configureIFCalibration", "%d", IF_Calibration);
}

int32_t au37xxx_configurePhaseLock(intptr_t vi, int32_t Phase_Lock)
{
    SESSION;
    return setup_set(s, "configurePhaseLock", "%d", Phase_Lock);
}

int32_t au37xxx_configureDUTIdentity(intptr_t vi, const char *DUT_Identity)
{
    SESSION;
    return setup_set(s, "configureDUTIdentity", "%s", DUT_Identity);
}

int32_t au37xxx_configureSweep(intptr_t vi, int32_t Number_Of_Measurement_Points, int32_t Sweep_Mode)
{
    SESSION;
    CHECK(Number_Of_Measurement_Points >= 1 && Number_Of_Measurement_Points <= MAX_POINTS, 2);
    setup_set(s, "configureSweep", "%d\t%d", Number_Of_Measurement_Points, Sweep_Mode);
    return drop_lists(s);
}

int32_t au37xxx_configureSweepStimulus(intptr_t vi, int32_t Stimulus, double Stimulus_Value)
{
    SESSION;
    CHECK(Stimulus >= STIMULUS_START && Stimulus <= STIMULUS_SPAN, 2);
    return sweep_stimulus(s, Stimulus, Stimulus_Value);
}

int32_t au37xxx_configureSweepCW(intptr_t vi, unsigned short CW_Mode, double CW_Frequency)
{
    SESSION;
    return setup_set(s, "configureSweepCW", "%d\t%.17g", CW_Mode, CW_Frequency);
}

int32_t au37xxx_configureDiscreteFrequencies(intptr_t vi, unsigned short Reset_Calibration_Data, int32_t Array_Size, double *Frequencies)
{
    text_t t = { 0 };
    SESSION;
    CHECK(Array_Size >= 1 && Array_Size <= MAX_POINTS, 3);
    text_values(&t, Frequencies, Array_Size, "\t");
    setup_del(s, "configureDiscreteFrequencyFill");
    setup_set(s, "configureDiscreteFrequencies", "%d\t%d\t%s", Reset_Calibration_Data, Array_Size, t.p);
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_configureDiscreteFrequencyFill(intptr_t vi, double Start_Frequency, double Increment, int32_t Number_of_Points)
{
    SESSION;
    CHECK(Number_of_Points >= 1 && Number_of_Points <= MAX_POINTS, 4);
    setup_del(s, "configureDiscreteFrequencies");
    return setup_set(s, "configureDiscreteFrequencyFill", "%.17g\t%.17g\t%d", Start_Frequency, Increment, Number_of_Points);
}

int32_t au37xxx_configureGate(intptr_t vi, unsigned short Gating, int32_t Gate_Shape)
{
    SESSION;
    return setup_set(s, "configureGate", "%d\t%d", Gating, Gate_Shape);
}

int32_t au37xxx_configureGateRange(intptr_t vi, int32_t Value_Type, double Value)
{
    SESSION;
    return setup_set(s, "configureGateRange", "%d\t%.17g", Value_Type, Value);
}

int32_t au37xxx_configureTimeDomain(intptr_t vi, int32_t Window_Shape, int32_t Display, unsigned short Phasor_Impulse_Response)
{
    SESSION;
    return setup_set(s, "configureTimeDomain", "%d\t%d\t%d", Window_Shape, Display, Phasor_Impulse_Response);
}

int32_t au37xxx_configureTimeDomainZoom(intptr_t vi, int32_t Stimulus, double Value)
{
    SESSION;
    CHECK(Stimulus >= STIMULUS_START && Stimulus <= STIMULUS_SPAN, 2);
    set_range(s, "configureTimeDomainZoom", Stimulus, Value, 0, 10e-9);
    return VI_SUCCESS;
}

int32_t au37xxx_configureTimeDomainLowPass(intptr_t vi, int32_t DC_Term, double DC_Term_User_Value, int32_t Response)
{
    SESSION;
    return setup_set(s, "configureTimeDomainLowPass", "%d\t%.17g\t%d", DC_Term, DC_Term_User_Value, Response);
}

int32_t au37xxx_configureRearPanelOutput(intptr_t vi, int32_t Output_Mode, unsigned short DC_Voltage_State, double DC_Voltage, double Start_Voltage, double Stop_Voltage)
{
    SESSION;
    return setup_set(s, "configureRearPanelOutput", "%d\t%d\t%.17g\t%.17g\t%.17g", Output_Mode, DC_Voltage_State, DC_Voltage, Start_Voltage, Stop_Voltage);
}

int32_t au37xxx_configureReceiverMode(intptr_t vi, int32_t Receiver_Mode)
{
    SESSION;
    return setup_set(s, "configureReceiverMode", "%d", Receiver_Mode);
}

int32_t au37xxx_configureUserParameter(intptr_t vi, const char *User_Parameter_Label, int32_t Numerator, int32_t Denominator)
{
    SESSION;
    return setup_set(s, "configureUserParameter", "%s\t%d\t%d", User_Parameter_Label, Numerator, Denominator);
}

int32_t au37xxx_configureOpticalFile(intptr_t vi, const char *Front_Panel_and_Cal_File_Name, const char *S2P_File_Name)
{
    SESSION;
    if (!file_get(s, Front_Panel_and_Cal_File_Name) || !file_get(s, S2P_File_Name))
        return fail(s, VI_ERROR_FILE_ACCESS);
    return setup_set(s, "configureOpticalFile", "%s\t%s", Front_Panel_and_Cal_File_Name, S2P_File_Name);
}

int32_t au37xxx_configureMergeCalFiles(intptr_t vi, const char *Lower_Data_File_Name, const char *Upper_Data_File_Name)
{
    SESSION;
    if (!file_get(s, Lower_Data_File_Name) || !file_get(s, Upper_Data_File_Name))
        return fail(s, VI_ERROR_FILE_ACCESS);
    return setup_set(s, "configureMergeCalFiles", "%s\t%s", Lower_Data_File_Name, Upper_Data_File_Name);
}

int32_t au37xxx_configureAdapterRemovalLength(intptr_t vi, double Adapter_Removal_Length)
{
    SESSION;
    return setup_set(s, "configureAdapterRemovalLength", "%.17g", Adapter_Removal_Length);
}

int32_t au37xxx_configureAdapterRemovalData(intptr_t vi, int32_t XX_Data_Size, const char *XX_Data, int32_t YY_Data_Size, const char *YY_Data)
{
    SESSION;
    SIZED(XX_Data_Size, XX_Data, 2);
    SIZED(YY_Data_Size, YY_Data, 4);
    return VI_SUCCESS;
}

int32_t au37xxx_configureGainCompression(intptr_t vi, int32_t Application, double Nominal_Offset, double Gain_Compression_Point, int32_t Bottom_Graph_Display)
{
    SESSION;
    return setup_set(s, "configureGainCompression", "%d\t%.17g\t%.17g\t%d", Application, Nominal_Offset, Gain_Compression_Point, Bottom_Graph_Display);
}

int32_t au37xxx_configurePowerSweep(intptr_t vi, unsigned short Power_Sweep_State, double Start_Power, double Stop_Power, double Step_Size, double Power_Off_Value, unsigned short Linearity_Calibration)
{
    SESSION;
    return setup_set(s, "configurePowerSweep", "%d\t%.17g\t%.17g\t%.17g\t%.17g\t%d", Power_Sweep_State, Start_Power, Stop_Power, Step_Size, Power_Off_Value, Linearity_Calibration);
}

int32_t au37xxx_configurePowerSweepLinearity(intptr_t vi, int32_t Array_Size, double *Calibration_Coefficients)
{
    text_t t = { 0 };
    SESSION;
    CHECK(Array_Size >= 0, 2);
    text_values(&t, Calibration_Coefficients, Array_Size, "\t");
    setup_set(s, "configurePowerSweepLinearity", "%d\t%s", Array_Size, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_configureTestSet(intptr_t vi, int32_t Test_Set)
{
    SESSION;
    return setup_set(s, "configureTestSet", "%d", Test_Set);
}

int32_t au37xxx_configureMillimeterWaveBand(intptr_t vi, int32_t Band)
{
    SESSION;
    return setup_set(s, "configureMillimeterWaveBand", "%d", Band);
}

int32_t au37xxx_configureMillimeterWaveHead(intptr_t vi, int32_t Port, int32_t Head)
{
    SESSION;
    CHECK(Port >= 1 && Port <= 2, 2);
    return setup_set(s, "configureMillimeterWaveHead", "%d\t%d", Port, Head);
}

int32_t au37xxx_configureMillimeterWaveDefinition(intptr_t vi, double Band_Start_Frequency, double Band_Stop_Frequency)
{
    SESSION;
    return setup_set(s, "configureMillimeterWaveDefinition", "%.17g\t%.17g", Band_Start_Frequency, Band_Stop_Frequency);
}

int32_t au37xxx_configureMultipleSourceBand(intptr_t vi, unsigned short Multiple_Source)
{
    SESSION;
    return setup_set(s, "configureMultipleSourceBand", "%d", Multiple_Source);
}

int32_t au37xxx_configureMultipleSourceBandDefinition(intptr_t vi, int32_t Band, double Band_Start_Frequency, double Band_Stop_Frequency, int32_t Equation, int32_t Operation, double Multiplier, double Divisor, double Offset)
{
    SESSION;
    return setup_set(s, "configureMultipleSourceBandDefinition", "%d\t%.17g\t%.17g\t%d\t%d\t%.17g\t%.17g\t%.17g", Band, Band_Start_Frequency, Band_Stop_Frequency, Equation, Operation, Multiplier, Divisor, Offset);
}

int32_t au37xxx_configureEmbed(intptr_t vi, int32_t Method, int32_t Port_Orientation)
{
    SESSION;
    return setup_set(s, "configureEmbed", "%d\t%d", Method, Port_Orientation);
}

int32_t au37xxx_configureEmbedDeembedDataFiles(intptr_t vi, const char *Front_Panel_and_Cal_File_Name, const char *S2P_File_Name)
{
    SESSION;
    if (!file_get(s, Front_Panel_and_Cal_File_Name) || !file_get(s, S2P_File_Name))
        return fail(s, VI_ERROR_FILE_ACCESS);
    return setup_set(s, "configureEmbedDeembedDataFiles", "%s\t%s", Front_Panel_and_Cal_File_Name, S2P_File_Name);
}

int32_t au37xxx_configureNxNAndSave(intptr_t vi, int32_t Device, int32_t Device_1_2_S2P_Array_Size, const char *Device_1_2_S2P, int32_t Device_1_3_S2P_Array_Size, const char *Device_1_3_S2P, int32_t Device_2_3_S2P_Array_Size, const char *Device_2_3_S2P, const char *Device_S2P_Data_File)
{
    text_t t = { 0 };
    SESSION;
    SIZED(Device_1_2_S2P_Array_Size, Device_1_2_S2P, 3);
    SIZED(Device_1_3_S2P_Array_Size, Device_1_3_S2P, 5);
    SIZED(Device_2_3_S2P_Array_Size, Device_2_3_S2P, 7);
    nxn(Device, Device_1_2_S2P, Device_1_2_S2P_Array_Size, Device_1_3_S2P, Device_1_3_S2P_Array_Size,
        Device_2_3_S2P, Device_2_3_S2P_Array_Size, &t);
    file_put(s, Device_S2P_Data_File, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_configureNxNAndRead(intptr_t vi, int32_t Device, int32_t Device_1_2_S2P_Array_Size, const char *Device_1_2_S2P, int32_t Device_1_3_S2P_Array_Size, const char *Device_1_3_S2P, int32_t Device_2_3_S2P_Array_Size, const char *Device_2_3_S2P, int32_t Device_S2P_Array_Size, char *Device_S2P_Data, int32_t *Read_Count)
{
    text_t t = { 0 };
    int32_t status;
    SESSION;
    SIZED(Device_1_2_S2P_Array_Size, Device_1_2_S2P, 3);
    SIZED(Device_1_3_S2P_Array_Size, Device_1_3_S2P, 5);
    SIZED(Device_2_3_S2P_Array_Size, Device_2_3_S2P, 7);
    CHECK(Device_S2P_Array_Size >= 0, 9);
    nxn(Device, Device_1_2_S2P, Device_1_2_S2P_Array_Size, Device_1_3_S2P, Device_1_3_S2P_Array_Size,
        Device_2_3_S2P, Device_2_3_S2P_Array_Size, &t);
    status = put_text(text_str(&t), Device_S2P_Array_Size, Device_S2P_Data, Read_Count);
    text_clear(&t);
    return status;
}

int32_t au37xxx_configureNxNFromFilesSave(intptr_t vi, int32_t Device, const char *Device_1_2_S2P_Data_File, const char *Device_1_3_S2P_Data_File, const char *Device_2_3_S2P_Data_File, const char *Device_S2P_Data_File)
{
    text_t t = { 0 };
    int32_t status;
    SESSION;
    status = nxn_files(s, Device, Device_1_2_S2P_Data_File, Device_1_3_S2P_Data_File, Device_2_3_S2P_Data_File, &t);
    if (status == VI_SUCCESS)
        file_put(s, Device_S2P_Data_File, text_str(&t));
    text_clear(&t);
    return status;
}

int32_t au37xxx_configureNxNFromFilesRead(intptr_t vi, int32_t Device, const char *Device_1_2_S2P_Data_File, const char *Device_1_3_S2P_Data_File, const char *Device_2_3_S2P_Data_File, int32_t Array_Size, char *Device_S2P_Data, int32_t *Read_Count)
{
    text_t t = { 0 };
    int32_t status;
    SESSION;
    CHECK(Array_Size >= 0, 6);
    status = nxn_files(s, Device, Device_1_2_S2P_Data_File, Device_1_3_S2P_Data_File, Device_2_3_S2P_Data_File, &t);
    if (status == VI_SUCCESS)
        status = put_text(text_str(&t), Array_Size, Device_S2P_Data, Read_Count);
    text_clear(&t);
    return status;
}

int32_t au37xxx_configureNxNDeviceLength(intptr_t vi, double Device_1_Length, double Device_2_Length, double Device_3_Length)
{
    SESSION;
    return setup_set(s, "configureNxNDeviceLength", "%.17g\t%.17g\t%.17g", Device_1_Length, Device_2_Length, Device_3_Length);
}

int32_t au37xxx_configureCalibrationState(intptr_t vi, unsigned short Error_Correction)
{
    SESSION;
    NEED(!Error_Correction || s->cal_kept);
    return setup_set(s, "configureCalibrationState", "%d", Error_Correction);
}

int32_t au37xxx_configureCalibration(intptr_t vi, int32_t Calibration_Method, int32_t Standard_Calibration_Type, int32_t Line_Type, int32_t Isolation, int32_t Calibration_Data_Points)
{
    SESSION;
    CHECK(Standard_Calibration_Type >= 0 && Standard_Calibration_Type <= 8, 3);
    return setup_set(s, "configureCalibration", "%d\t%d\t%d\t%d\t%d", Calibration_Method, Standard_Calibration_Type, Line_Type, Isolation, Calibration_Data_Points);
}

int32_t au37xxx_configureCalibrationParameters(intptr_t vi, int32_t Reflection_Pairing, int32_t Load_Type, double Broadband_Load_Impedance, double Broadband_Load_Inductance, double Through_Line_Impedance, double Through_Line_Offset_Length, double Reference_Impedance)
{
    SESSION;
    return setup_set(s, "configureCalibrationParameters", "%d\t%d\t%.17g\t%.17g\t%.17g\t%.17g\t%.17g", Reflection_Pairing, Load_Type, Broadband_Load_Impedance, Broadband_Load_Inductance, Through_Line_Impedance, Through_Line_Offset_Length, Reference_Impedance);
}

int32_t au37xxx_configureOffsetShort(intptr_t vi, double Offset_1, double Offset_2)
{
    SESSION;
    return setup_set(s, "configureOffsetShort", "%.17g\t%.17g", Offset_1, Offset_2);
}

int32_t au37xxx_configureFlatTestPortCalibration(intptr_t vi, double Target_Power, int32_t Points_to_Skip)
{
    SESSION;
    return setup_set(s, "configureFlatTestPortCalibration", "%.17g\t%d", Target_Power, Points_to_Skip);
}

int32_t au37xxx_configurePortConnector(intptr_t vi, int32_t Port, int32_t Connector_Gender, int32_t Connector_Type)
{
    SESSION;
    CHECK(Port >= 1 && Port <= 2, 2);
    return setup_set(s, "configurePortConnector", "%d\t%d\t%d", Port, Connector_Gender, Connector_Type);
}

int32_t au37xxx_configureUserConnector(intptr_t vi, double *Capacitance_Coefficients, double *Inductive_Coefficients, double Offset_For_Open, double Offset_For_Short)
{
    text_t c = { 0 }, l = { 0 };
    SESSION;
    text_values(&c, Capacitance_Coefficients, 4, "\t");
    text_values(&l, Inductive_Coefficients, 4, "\t");
    setup_set(s, "configureUserConnector", "%s\t%s\t%.17g\t%.17g", c.p, l.p, Offset_For_Open, Offset_For_Short);
    text_clear(&c);
    text_clear(&l);
    return VI_SUCCESS;
}

int32_t au37xxx_configureLRLParameters(intptr_t vi, int32_t LRL_Band, double Line_1_Length, double Line_2_Length, double Line_3_Length, int32_t Reference_Planes_Location, int32_t Match_Selection, double Break_Point_Frequency, int32_t Reflective_Device, double Reflective_Device_Offset)
{
    SESSION;
    return setup_set(s, "configureLRLParameters", "%d\t%.17g\t%.17g\t%.17g\t%d\t%d\t%.17g\t%d\t%.17g", LRL_Band, Line_1_Length, Line_2_Length, Line_3_Length, Reference_Planes_Location, Match_Selection, Break_Point_Frequency, Reflective_Device, Reflective_Device_Offset);
}

int32_t au37xxx_configureLRMParameters(intptr_t vi, double Match_Impedance, double Match_Inductance)
{
    SESSION;
    return setup_set(s, "configureLRMParameters", "%.17g\t%.17g", Match_Impedance, Match_Inductance);
}

int32_t au37xxx_configureMicrostripParameters(intptr_t vi, int32_t Calibration_Kit, double Effective_Dielectric, double Width, double Impedance, double Substrate_Dielectric, double Substrate_Thickness)
{
    SESSION;
    return setup_set(s, "configureMicrostripParameters", "%d\t%.17g\t%.17g\t%.17g\t%.17g\t%.17g", Calibration_Kit, Effective_Dielectric, Width, Impedance, Substrate_Dielectric, Substrate_Thickness);
}

int32_t au37xxx_configureWaveguideParameters(intptr_t vi, int32_t Calibration_Kit, double Offset_1, double Offset_2, double Offset_3, double Cutoff_Frequency)
{
    SESSION;
    return setup_set(s, "configureWaveguideParameters", "%d\t%.17g\t%.17g\t%.17g\t%.17g", Calibration_Kit, Offset_1, Offset_2, Offset_3, Cutoff_Frequency);
}

int32_t au37xxx_configureAutoCalSetup(intptr_t vi, double Adapter_Length, int32_t Standard)
{
    SESSION;
    return setup_set(s, "configureAutoCalSetup", "%.17g\t%d", Adapter_Length, Standard);
}

int32_t au37xxx_configureAutoCalAveraging(intptr_t vi, int32_t Averaging_Type, int32_t Averaging_Number)
{
    SESSION;
    return setup_set(s, "configureAutoCalAveraging", "%d\t%d", Averaging_Type, Averaging_Number);
}

int32_t au37xxx_configureAutoCalIsolationAveragingFactor(intptr_t vi, int32_t Averaging_Factor_State, int32_t User_Value)
{
    SESSION;
    return setup_set(s, "configureAutoCalIsolationAveragingFactor", "%d\t%d", Averaging_Factor_State, User_Value);
}

int32_t au37xxx_configureAutoCalSinglePort(intptr_t vi, int32_t AutoCal_Type, int32_t Port_Configuration)
{
    SESSION;
    return setup_set(s, "configureAutoCalSinglePort", "%d\t%d", AutoCal_Type, Port_Configuration);
}

int32_t au37xxx_configureAutoCalFull2Port(intptr_t vi, int32_t Port_Configuration)
{
    SESSION;
    return setup_set(s, "configureAutoCalFull2Port", "%d", Port_Configuration);
}

int32_t au37xxx_configureAutoCalAdapterRemoval(intptr_t vi, int32_t Port_Configuration)
{
    SESSION;
    return setup_set(s, "configureAutoCalAdapterRemoval", "%d", Port_Configuration);
}

int32_t au37xxx_configureAutoCal2PortThru(intptr_t vi, int32_t Port_Thru_Type)
{
    SESSION;
    return setup_set(s, "configureAutoCal2PortThru", "%d", Port_Thru_Type);
}

int32_t au37xxx_configureAutoCalCharacterizationData(intptr_t vi, int32_t Array_Size, const char *AutoCal_Characterization_Data)
{
    SESSION;
    SIZED(Array_Size, AutoCal_Characterization_Data, 2);
    list_put(&s->data, "AutoCalCharacterizationData", AutoCal_Characterization_Data, Array_Size);
    s->characterized = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_queryAutoCalCharacterizationData(intptr_t vi, int32_t Array_Size, char *AutoCal_Characterization_Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 2);
    return put_text(data_get(s, "AutoCalCharacterizationData"), Array_Size, AutoCal_Characterization_Data, Read_Count);
}

int32_t au37xxx_configureCalibrationSimulation(intptr_t vi, int32_t Calibration_Type)
{
    SESSION;
    return setup_set(s, "configureCalibrationSimulation", "%d", Calibration_Type);
}

int32_t au37xxx_configureCalibrationCoefficients(intptr_t vi, int32_t Error_Term, int32_t Array_Size, double *Calibration_Coefficients)
{
    text_t t = { 0 };
    SESSION;
    CHECK(Array_Size >= 0, 3);
    text_values(&t, Calibration_Coefficients, Array_Size, "\t");
    setup_set(s, "configureCalibrationCoefficients", "%d\t%d\t%s", Error_Term, Array_Size, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_configureLimitDisplay(intptr_t vi, unsigned short Display_Limits, int32_t Display_Mode)
{
    SESSION;
    return setup_set(s, "configureLimitDisplay", "%d\t%d", Display_Limits, Display_Mode);
}

int32_t au37xxx_configureLimitTest(intptr_t vi, unsigned short Limit_Testing, unsigned short Beep_For_Failure, int32_t TTL_Fail_Condition)
{
    SESSION;
    return setup_set(s, "configureLimitTest", "%d\t%d\t%d", Limit_Testing, Beep_For_Failure, TTL_Fail_Condition);
}

int32_t au37xxx_configureLimit(intptr_t vi, int32_t Limit_Type, int32_t Graph, unsigned short Limit_State, double Limit_Value)
{
    SESSION;
    CHECK(Limit_Type >= 0 && Limit_Type <= 1, 2);
    CHECK(Graph >= 0 && Graph <= 1, 3);
    return setup_set(s, "configureLimit", "%d\t%d\t%d\t%.17g", Limit_Type, Graph, Limit_State, Limit_Value);
}

int32_t au37xxx_configureReadoutLimit(intptr_t vi, int32_t Limit_Selection, int32_t Graph, double Limit_Difference)
{
    SESSION;
    return setup_set(s, "configureReadoutLimit", "%d\t%d\t%.17g", Limit_Selection, Graph, Limit_Difference);
}

int32_t au37xxx_configureSegmentedLimit(intptr_t vi, int32_t Limit_Type, unsigned short Display_Limit)
{
    SESSION;
    return setup_set(s, "configureSegmentedLimit", "%d\t%d", Limit_Type, Display_Limit);
}

int32_t au37xxx_configureSegmentedLimitOffset(intptr_t vi, double Horizontal, double Vertical)
{
    SESSION;
    return setup_set(s, "configureSegmentedLimitOffset", "%.17g\t%.17g", Horizontal, Vertical);
}

int32_t au37xxx_configureActiveSegment(intptr_t vi, int32_t Limit_Type, int32_t Active_Segment)
{
    SESSION;
    return setup_set(s, "configureActiveSegment", "%d\t%d", Limit_Type, Active_Segment);
}

int32_t au37xxx_configureNewSegment(intptr_t vi, int32_t Operation, double Start_Horizontal, double Start_Vertical, double Stop_Horizontal, double Stop_Vertical)
{
    int i, n = 0;
    SESSION;
    for (i = 0; i < s->setup.n; i++)
        n += strncmp(s->setup.v[i].key, "configureNewSegment\t", 20) == 0;
    return setup_set(s, "configureNewSegment", "%d\t%d\t%.17g\t%.17g\t%.17g\t%.17g", n + 1, Operation, Start_Horizontal, Start_Vertical, Stop_Horizontal, Stop_Vertical);
}

int32_t au37xxx_configureMarkerCommonSettings(intptr_t vi, unsigned short Display_Markers, unsigned short Delta_Reference_Mode, int32_t Marker_Readout_Function, int32_t Marker_Mode, unsigned short Marker_Tracking, int32_t Reference)
{
    SESSION;
    return setup_set(s, "configureMarkerCommonSettings", "%d\t%d\t%d\t%d\t%d\t%d", Display_Markers, Delta_Reference_Mode, Marker_Readout_Function, Marker_Mode, Marker_Tracking, Reference);
}

int32_t au37xxx_configureMarker(intptr_t vi, int32_t Marker_Number, unsigned short Marker_State, unsigned short Reference_Marker, double Marker_Position)
{
    SESSION;
    CHECK(Marker_Number >= 1 && Marker_Number <= 12, 2);
    return setup_set(s, "configureMarker", "%d\t%d\t%d\t%.17g", Marker_Number, Marker_State, Reference_Marker, Marker_Position);
}

int32_t au37xxx_configureActiveMarker(intptr_t vi, int32_t Marker_Number)
{
    SESSION;
    CHECK(Marker_Number >= 1 && Marker_Number <= 12, 2);
    return setup_set(s, "configureActiveMarker", "%d", Marker_Number);
}

int32_t au37xxx_configureMarkerSearch(intptr_t vi, double Marker_Search_Value)
{
    SESSION;
    return setup_set(s, "configureMarkerSearch", "%.17g", Marker_Search_Value);
}

int32_t au37xxx_configureFilterMeasurement(intptr_t vi, unsigned short Filter_Measurement_Marker_Mode, unsigned short Shape_Factor_Calculation, unsigned short Q_Calculation, double High_Loss, double Low_Loss, int32_t Bandwidth_Loss, double Bandwidth_Loss_Value)
{
    SESSION;
    return setup_set(s, "configureFilterMeasurement", "%d\t%d\t%d\t%.17g\t%.17g\t%d\t%.17g", Filter_Measurement_Marker_Mode, Shape_Factor_Calculation, Q_Calculation, High_Loss, Low_Loss, Bandwidth_Loss, Bandwidth_Loss_Value);
}

int32_t au37xxx_configureInstrumentFromMarker(intptr_t vi, int32_t Marker_Number, int32_t Marker_To)
{
    SESSION;
    CHECK(Marker_Number >= 1 && Marker_Number <= 12, 2);
    CHECK(Marker_To >= STIMULUS_START && Marker_To <= STIMULUS_CENTER, 3);
    return sweep_stimulus(s, Marker_To, marker_position(s, Marker_Number));
}

int32_t au37xxx_configureLayout(intptr_t vi, int32_t Channel, unsigned short Data_Drawing, unsigned short Wide_Graph)
{
    SESSION;
    CHECK(Channel >= 1 && Channel <= 4, 2);
    return setup_set(s, "configureLayout", "%d\t%d\t%d", Channel, Data_Drawing, Wide_Graph);
}

int32_t au37xxx_configureChannelGraph(intptr_t vi, int32_t Graph_Type, int32_t Display)
{
    SESSION;
    return setup_set(s, "configureChannelGraph", "%d\t%d", Graph_Type, Display);
}

int32_t au37xxx_configureTraceMath(intptr_t vi, int32_t Math)
{
    SESSION;
    return setup_set(s, "configureTraceMath", "%d", Math);
}

int32_t au37xxx_configureScreenColor(intptr_t vi, int32_t Configuration, unsigned short Store_As_Reset)
{
    SESSION;
    return setup_set(s, "configureScreenColor", "%d\t%d", Configuration, Store_As_Reset);
}

int32_t au37xxx_configureScreenItemColor(intptr_t vi, int32_t Screen_Item, int32_t Color_Number)
{
    SESSION;
    return setup_set(s, "configureScreenItemColor", "%d\t%d", Screen_Item, Color_Number);
}

int32_t au37xxx_configurePolarChartScale(intptr_t vi, int32_t Graph, double Resolution, int32_t Reference_Value, double Offset, int32_t Polar_Chart_Mode, double Start_Angle, double Stop_Angle)
{
    SESSION;
    return setup_set(s, "configurePolarChartScale", "%d\t%.17g\t%d\t%.17g\t%d\t%.17g\t%.17g", Graph, Resolution, Reference_Value, Offset, Polar_Chart_Mode, Start_Angle, Stop_Angle);
}

int32_t au37xxx_configureSmithChartScale(intptr_t vi, int32_t Chart_Type, double Scale)
{
    SESSION;
    return setup_set(s, "configureSmithChartScale", "%d\t%.17g", Chart_Type, Scale);
}

int32_t au37xxx_configureReferencePlane(intptr_t vi, unsigned short Automatic_Reference_Delay_Calc, int32_t Reference_Delay_Mode, double Reference_Delay_Value, int32_t Dielectric, double User_Dielectric_Value)
{
    SESSION;
    return setup_set(s, "configureReferencePlane", "%d\t%d\t%.17g\t%d\t%.17g", Automatic_Reference_Delay_Calc, Reference_Delay_Mode, Reference_Delay_Value, Dielectric, User_Dielectric_Value);
}

int32_t au37xxx_configureConstantOffset(intptr_t vi, double Magnitude, double Phase)
{
    SESSION;
    return setup_set(s, "configureConstantOffset", "%.17g\t%.17g", Magnitude, Phase);
}

int32_t au37xxx_configurePhaseOffset(intptr_t vi, double Phase_Offset)
{
    SESSION;
    return setup_set(s, "configurePhaseOffset", "%.17g", Phase_Offset);
}

int32_t au37xxx_configuresApertureDelay(intptr_t vi, double Aperture_Delay)
{
    SESSION;
    return setup_set(s, "configuresApertureDelay", "%.17g", Aperture_Delay);
}

int32_t au37xxx_configureHardCopy(intptr_t vi, int32_t Bitmap_Type, unsigned short Date_and_Time, unsigned short Tabular_Data_Headers, int32_t Orientation, const char *DUT_Model, const char *Operator_Name, const char *Operator_Comment, int32_t Display_Logo, int32_t Pen_Speed_Percentage, int32_t Tabular_Printouts_Skip)
{
    SESSION;
    return setup_set(s, "configureHardCopy", "%d\t%d\t%d\t%d\t%s\t%s\t%s\t%d\t%d\t%d", Bitmap_Type, Date_and_Time, Tabular_Data_Headers, Orientation, DUT_Model, Operator_Name, Operator_Comment, Display_Logo, Pen_Speed_Percentage, Tabular_Printouts_Skip);
}

int32_t au37xxx_configurePenColor(intptr_t vi, int32_t Screen_Item, int32_t Pen_Number)
{
    SESSION;
    return setup_set(s, "configurePenColor", "%d\t%d", Screen_Item, Pen_Number);
}

int32_t au37xxx_configurePlotSize(intptr_t vi, int32_t Plot_Size)
{
    SESSION;
    return setup_set(s, "configurePlotSize", "%d", Plot_Size);
}

int32_t au37xxx_configureGPIBAddressing(intptr_t vi, int32_t Device, int32_t GPIB_Address)
{
    SESSION;
    CHECK(GPIB_Address >= 0 && GPIB_Address <= 30, 3);
    return setup_set(s, "configureGPIBAddressing", "%d\t%d", Device, GPIB_Address);
}

int32_t au37xxx_configureGPIBHistorySavingEnabled(intptr_t vi, unsigned short GPIB_History_Saving)
{
    SESSION;
    return setup_set(s, "configureGPIBHistorySavingEnabled", "%d", GPIB_History_Saving);
}

int32_t au37xxx_configureNetworkParameters(intptr_t vi, int32_t Network_Parameter, const char *IP_Address)
{
    SESSION;
    CHECK(is_address(IP_Address), 3);
    return setup_set(s, "configureNetworkParameters", "%d\t%s", Network_Parameter, IP_Address);
}

int32_t au37xxx_configureExternalSource(intptr_t vi, int32_t External_Source, int32_t Source_Mode, unsigned short GPIB_Control, unsigned short RF)
{
    SESSION;
    return setup_set(s, "configureExternalSource", "%d\t%d\t%d\t%d", External_Source, Source_Mode, GPIB_Control, RF);
}

int32_t au37xxx_measureSParameter(intptr_t vi, int32_t S_Parameter)
{
    SESSION;
    CHECK(S_Parameter >= 0 && S_Parameter <= 15, 2);
    return setup_set(s, "measureSParameter", "%d\t%d", selected_channel(s), S_Parameter);
}

int32_t au37xxx_measureUserParameter(intptr_t vi, int32_t User_Parameter)
{
    char key[TEXT_SIZE];
    SESSION;
    snprintf(key, sizeof key, "measureSParameter\t%d", selected_channel(s));
    setup_del(s, key);   /* a channel measures one thing */
    return setup_set(s, "measureUserParameter", "%d\t%d", selected_channel(s), User_Parameter);
}

int32_t au37xxx_queryAverageSweepCount(intptr_t vi, int32_t *Average_Sweep_Count)
{
    int count;
    SESSION;
    count = (int)setup_num(s, "configureAveraging", 2, 0);
    *Average_Sweep_Count = !setup_num(s, "configureAveraging", 1, 0) ? 0
                         : count > 0 && s->sweeps > count ? count : s->sweeps;
    return VI_SUCCESS;
}

int32_t au37xxx_resetAveraging(intptr_t vi)
{
    SESSION;
    s->sweeps = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_restoreOriginalMarkerRange(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_beginGainCompression(intptr_t vi, int32_t Test_Type)
{
    SESSION;
    s->gain_running = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_resetGainCompression(intptr_t vi)
{
    SESSION;
    s->gain_running = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_powerSweepLinerityCalibration(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_receiverCalibration(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_normalizeS21(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_exitUndoGainCompression(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_applyEmbedding(intptr_t vi, int32_t Port)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_clearMillimeterWaveBand(intptr_t vi)
{
    SESSION;
    list_del_prefix(&s->setup, "configureMillimeterWave");
    return VI_SUCCESS;
}

int32_t au37xxx_clearMultipleSourceBand(intptr_t vi)
{
    SESSION;
    list_del_prefix(&s->setup, "configureMultipleSourceBand");
    return VI_SUCCESS;
}

int32_t au37xxx_startCollectingData(intptr_t vi, int32_t Data_Type)
{
    SESSION;
    CHECK(Data_Type >= 0 && Data_Type <= 2, 2);
    s->collecting = 1;
    s->collect_type = Data_Type;
    return VI_SUCCESS;
}

int32_t au37xxx_holdCollecting(intptr_t vi)
{
    SESSION;
    if (s->collecting)
        s->collecting = 2;
    return VI_SUCCESS;
}

int32_t au37xxx_continueCollecting(intptr_t vi)
{
    SESSION;
    if (s->collecting)
        s->collecting = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_stopCollecting(intptr_t vi)
{
    SESSION;
    s->collecting = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_putDelimiterIntoBuffer(intptr_t vi, double Delimiter_Value)
{
    SESSION;
    collect(s, &Delimiter_Value, 1);
    return VI_SUCCESS;
}

int32_t au37xxx_queryCollectingPoints(intptr_t vi, int32_t Points, int32_t *Point_Count)
{
    SESSION;
    CHECK(Points >= 0 && Points <= 1, 2);
    *Point_Count = Points == BUFFER_COUNT_MAX ? MAX_BUFFER : s->nbuffer;
    return VI_SUCCESS;
}

int32_t au37xxx_beginCalibration(intptr_t vi)
{
    SESSION;
    s->cal_running = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_takeCalibrationData(intptr_t vi, int32_t Port, int32_t Timeout)
{
    SESSION;
    CHECK(Port >= 1 && Port <= 2, 2);
    NEED(s->cal_running);
    return VI_SUCCESS;
}

int32_t au37xxx_nextCalibrationStep(intptr_t vi)
{
    SESSION;
    NEED(s->cal_running);
    return VI_SUCCESS;
}

int32_t au37xxx_keepCalibrationData(intptr_t vi)
{
    SESSION;
    NEED(s->cal_running);
    s->cal_running = 0;
    s->cal_kept = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_abortCalibration(intptr_t vi)
{
    SESSION;
    s->cal_running = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_repeatPreviousCalibration(intptr_t vi)
{
    SESSION;
    NEED(s->cal_kept);
    s->cal_running = 1;
    return VI_SUCCESS;
}

int32_t au37xxx_beginFlatTestPortCalibration(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_queryNumberOfCalTerms(intptr_t vi, int32_t *Number_of_Cal_Terms)
{
    /* by calibration type: full, 1-path 2-port, response, reflection (fwd, rev, both) */
    static const int32_t terms[] = { 12, 6, 6, 1, 1, 2, 3, 3, 6 };
    SESSION;
    *Number_of_Cal_Terms = terms[(int)setup_num(s, "configureCalibration", 2, 0)];
    return VI_SUCCESS;
}

int32_t au37xxx_queryNumberOfCalPoints(intptr_t vi, int32_t *Number_of_Points)
{
    SESSION;
    *Number_of_Points = setup_num(s, "configureCalibration", 5, 0) == CALIBRATION_POINTS_CW ? 1 : points(s);
    return VI_SUCCESS;
}

int32_t au37xxx_startAutoCal(intptr_t vi, int32_t Start)
{
    SESSION;
    s->autocal = Start == AUTOCAL_CHARACTERIZATION ? 2 : 1;
    return VI_SUCCESS;
}

int32_t au37xxx_takeAutoCalData(intptr_t vi, int32_t Timeout)
{
    SESSION;
    NEED(s->autocal);
    if (s->autocal == 2)
        s->characterized = 1;
    else
        s->cal_kept = 1;
    s->autocal = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_saveAutoCalCharacterizationData(intptr_t vi, int32_t Destination)
{
    SESSION;
    NEED(s->characterized);
    return VI_SUCCESS;
}

int32_t au37xxx_updateLastAutoCalThru(intptr_t vi)
{
    SESSION;
    NEED(s->cal_kept);
    return VI_SUCCESS;
}

int32_t au37xxx_queryAutoCalBoxInfo(intptr_t vi, int32_t Serial_Number_Array_Size, char *Serial_Number, int32_t Type_Array_Size, char *Type)
{
    int32_t serial, type;
    SESSION;
    CHECK(Serial_Number_Array_Size >= 0, 2);
    CHECK(Type_Array_Size >= 0, 4);
    serial = put_text("SI000001", Serial_Number_Array_Size, Serial_Number, NULL);
    type = put_text("Stand-in AutoCal", Type_Array_Size, Type, NULL);
    return serial ? serial : type;
}

int32_t au37xxx_startSweep(intptr_t vi)
{
    SESSION;
    s->sweeps++;
    if (s->collecting == 1)
        collect(s, s->trace[selected_channel(s) - 1][s->collect_type != DATA_RAW], 2 * points(s));
    return VI_SUCCESS;
}

int32_t au37xxx_holdSweep(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_continueSweep(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_clearSegmentLimit(intptr_t vi, int32_t Segment)
{
    int i;
    SESSION;
    for (i = s->setup.n - 1; i >= 0; i--)
        if (strncmp(s->setup.v[i].key, "configureNewSegment\t", 20) == 0) {
            list_del(&s->setup, i);
            if (Segment != CLEAR_SEGMENT_ALL)
                break;
        }
    return VI_SUCCESS;
}

int32_t au37xxx_markerSearch(intptr_t vi, int32_t Marker, int32_t Function, double *X_Value, double *Y_Value)
{
    char key[TEXT_SIZE];
    double f[MAX_POINTS], *t;
    int n, lo, hi, k, best;
    SESSION;
    CHECK(Marker >= 1 && Marker <= 12, 2);
    CHECK(Function >= 0 && Function <= MARKER_SEARCH_RPEAK, 3);
    n = freqs(s, f);
    t = displayed(s, selected_channel(s));
    k = nearest(f, n, marker_position(s, Marker));
    lo = Function == MARKER_SEARCH_RPEAK ? k + 1 : 0;
    hi = Function == MARKER_SEARCH_LPEAK ? k - 1 : n - 1;
    NEED(lo <= hi);
    for (best = lo, k = lo; k <= hi; k++)
        if (Function == MARKER_SEARCH_MINIMUM ? t[2 * k] < t[2 * best] : t[2 * k] > t[2 * best])
            best = k;
    snprintf(key, sizeof key, "configureMarker\t%d", Marker);
    setup_set(s, "configureMarker", "%d\t1\t%d\t%.17g", Marker, (int)setup_num(s, key, 3, 0), f[best]);
    *X_Value = f[best];
    *Y_Value = t[2 * best];
    return VI_SUCCESS;
}

int32_t au37xxx_autoscaleActiveChannelDisplay(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_storeTraceMem(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_resetColorsToDefault(intptr_t vi)
{
    SESSION;
    list_del_prefix(&s->setup, "configureScreen");
    return VI_SUCCESS;
}

int32_t au37xxx_selectDefaultDrive(intptr_t vi, int32_t Default_Drive)
{
    SESSION;
    CHECK(Default_Drive >= 0 && Default_Drive <= 1, 2);
    strcpy(s->prefix, Default_Drive == DRIVE_A ? "A:\\" : "C:\\");
    return VI_SUCCESS;
}

int32_t au37xxx_fileManager(intptr_t vi, int32_t Operation, const char *Source, const char *Destination)
{
    char full[TEXT_SIZE];
    const char *text;
    SESSION;
    CHECK(Operation >= FILE_NEW && Operation <= FILE_FORMAT, 2);
    full_name(s, Source, full);
    text = list_get(&s->files, full);
    if (Operation == FILE_NEW) {
        file_put(s, Source, "");
    } else if (Operation == FILE_COPY || Operation == FILE_DELETE) {
        if (!text)
            return fail(s, VI_ERROR_FILE_ACCESS);
        if (Operation == FILE_COPY)
            file_put(s, Destination, text);
        else
            list_del(&s->files, list_find(&s->files, full));
    } else if (Operation == FILE_FORMAT) {
        full[2] = 0;
        list_del_prefix(&s->files, full);
    } else {
        dir_name(s, Source, full);
        if (Operation == FILE_RDIR)
            list_del_prefix(&s->files, full);
        else
            strcpy(s->prefix, full);
    }
    return VI_SUCCESS;
}

int32_t au37xxx_store(intptr_t vi, const char *Destination)
{
    text_t t = { 0 };
    SESSION;
    setup_write(s, &t);
    file_put(s, Destination, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_recall(intptr_t vi, const char *Source)
{
    const char *text;
    SESSION;
    text = file_get(s, Source);
    if (!text)
        return fail(s, VI_ERROR_FILE_ACCESS);
    setup_read(s, text);
    return VI_SUCCESS;
}

int32_t au37xxx_storeFrontPanelSetup(intptr_t vi, int32_t Setup_Number)
{
    text_t t = { 0 };
    SESSION;
    CHECK(Setup_Number >= 1 && Setup_Number <= 10, 2);
    setup_write(s, &t);
    free(s->panel[Setup_Number - 1]);
    s->panel[Setup_Number - 1] = strdup(text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_recallFrontPanelSetup(intptr_t vi, int32_t Setup_Number)
{
    SESSION;
    CHECK(Setup_Number >= 1 && Setup_Number <= 10, 2);
    NEED(s->panel[Setup_Number - 1]);
    setup_read(s, s->panel[Setup_Number - 1]);
    return VI_SUCCESS;
}

int32_t au37xxx_loadAdapterRemoval(intptr_t vi, const char *XX_File, const char *YY_File)
{
    SESSION;
    if (!file_get(s, XX_File) || !file_get(s, YY_File))
        return fail(s, VI_ERROR_FILE_ACCESS);
    return VI_SUCCESS;
}

int32_t au37xxx_loadCalibrationKitFromFloppy(intptr_t vi)
{
    SESSION;
    return VI_SUCCESS;
}

int32_t au37xxx_saveGainCompression(intptr_t vi, const char *Gain_Compression_File)
{
    text_t t = { 0 };
    double f[MAX_POINTS];
    int n, k;
    SESSION;
    NEED(s->gain_running);
    n = freqs(s, f);
    for (k = 0; k < n; k++)
        text_add(&t, "%.17g\t%.17g\n", f[k], setup_num(s, "configurePowerSweep", 3, 0));
    file_put(s, Gain_Compression_File, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_queryDirectoryContents(intptr_t vi, const char *Directory, int32_t Buffer_Size, char *Output)
{
    char dir[TEXT_SIZE];
    text_t t = { 0 };
    int32_t status;
    SESSION;
    CHECK(Buffer_Size >= 0, 3);
    dir_name(s, Directory, dir);
    listing(s, dir, &t);
    status = put_text(text_str(&t), Buffer_Size, Output, NULL);
    text_clear(&t);
    return status;
}

int32_t au37xxx_printDirectoryContents(intptr_t vi, int32_t Drive)
{
    SESSION;
    CHECK(Drive >= 0 && Drive <= 1, 2);
    listing(s, Drive == DRIVE_A ? "A:\\" : "C:\\", &s->hardcopy);
    text_add(&s->hardcopy, "\n");
    return VI_SUCCESS;
}

int32_t au37xxx_readToFileFromInstrument(intptr_t vi, const char *Source, const char *Destination)
{
    const char *text;
    FILE *file;
    SESSION;
    text = file_get(s, Source);
    if (!text || !(file = fopen(Destination, "wb")))
        return fail(s, VI_ERROR_FILE_ACCESS);
    fputs(text, file);
    fclose(file);
    return VI_SUCCESS;
}

int32_t au37xxx_writeFromFileToInstrument(intptr_t vi, const char *Source, const char *Destination)
{
    text_t t = { 0 };
    char chunk[4096];
    size_t len;
    FILE *file;
    SESSION;
    if (!(file = fopen(Source, "rb")))
        return fail(s, VI_ERROR_FILE_ACCESS);
    while ((len = fread(chunk, 1, sizeof chunk - 1, file)) > 0) {
        chunk[len] = 0;
        text_add(&t, "%s", chunk);
    }
    fclose(file);
    file_put(s, Destination, text_str(&t));
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_print(intptr_t vi, int32_t Printed_Graphic)
{
    SESSION;
    return hard_copy(s);
}

int32_t au37xxx_plot(intptr_t vi, int32_t Plotted_Graphic)
{
    SESSION;
    return hard_copy(s);
}

int32_t au37xxx_stopPrintPlot(intptr_t vi, unsigned short Send_Form_Feed)
{
    SESSION;
    text_clear(&s->hardcopy);
    return VI_SUCCESS;
}

int32_t au37xxx_readSParameterData(intptr_t vi, int32_t Corrected_Data, int32_t S_Parameter, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    char key[TEXT_SIZE];
    int channel;
    SESSION;
    CHECK(S_Parameter >= 0 && S_Parameter <= 15, 3);
    CHECK(Array_Size >= 0, 4);
    for (channel = 1; channel <= 4; channel++) {
        snprintf(key, sizeof key, "measureSParameter\t%d", channel);
        if (setup_num(s, key, 2, -1) == S_Parameter)
            return put_values(s->trace[channel - 1][Corrected_Data != 0], 2 * points(s), Array_Size, Data, Read_Count);
    }
    return fail(s, AU37XXX_ERROR_SEQUENCE);
}

int32_t au37xxx_readChannelData(intptr_t vi, int32_t Channel, int32_t Corrected_Data, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Channel >= 1 && Channel <= 4, 2);
    CHECK(Array_Size >= 0, 4);
    return put_values(s->trace[Channel - 1][Corrected_Data != 0], 2 * points(s), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeChannelData(intptr_t vi, int32_t Corrected_Data, int32_t Array_Size, double *Data)
{
    SESSION;
    CHECK(Array_Size == 2 * points(s), 3);
    memcpy(s->trace[selected_channel(s) - 1][Corrected_Data != 0], Data, Array_Size * sizeof *Data);
    return VI_SUCCESS;
}

int32_t au37xxx_readFlatPowerCoefficients(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 2);
    return put_numbers(data_get(s, "FlatPowerCoefficients"), Array_Size, Data, NULL, Read_Count);
}

int32_t au37xxx_writeFlatPowerCoefficients(intptr_t vi, int32_t Array_Size, double *Data)
{
    text_t t = { 0 };
    SESSION;
    CHECK(Array_Size >= 0, 2);
    text_values(&t, Data, Array_Size, ",");
    list_put(&s->data, "FlatPowerCoefficients", text_str(&t), t.n);
    text_clear(&t);
    return VI_SUCCESS;
}

int32_t au37xxx_readFrequencyValues(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    double f[MAX_POINTS];
    int n;
    SESSION;
    CHECK(Array_Size >= 0, 2);
    n = freqs(s, f);
    return put_values(f, n, Array_Size ? Array_Size : n, Data, Read_Count);
}

int32_t au37xxx_readNormalizationData(intptr_t vi, int32_t Stored_Data, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    char key[TEXT_SIZE];
    SESSION;
    CHECK(Array_Size >= 0, 3);
    snprintf(key, sizeof key, "NormalizationData\t%d", Stored_Data);
    return put_text(data_get(s, key), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeNormalizationData(intptr_t vi, int32_t Stored_Data, int32_t Array_Size, const char *Data)
{
    char key[TEXT_SIZE];
    SESSION;
    SIZED(Array_Size, Data, 3);
    snprintf(key, sizeof key, "NormalizationData\t%d", Stored_Data);
    list_put(&s->data, key, Data, Array_Size);
    return VI_SUCCESS;
}

int32_t au37xxx_readFrontPanelCalData(intptr_t vi, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 2);
    return put_text(data_get(s, "FrontPanelCalData"), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeFrontPanelCalData(intptr_t vi, int32_t Array_Size, const char *Data)
{
    SESSION;
    SIZED(Array_Size, Data, 2);
    list_put(&s->data, "FrontPanelCalData", Data, Array_Size);
    return VI_SUCCESS;
}

int32_t au37xxx_readHardwareCalibrationData(intptr_t vi, const char *Filename_Extension, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 3);
    return put_text(data_get(s, "HardwareCalibrationData"), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeHardwareCalibrationData(intptr_t vi, int32_t Array_Size, const char *Data)
{
    SESSION;
    SIZED(Array_Size, Data, 2);
    list_put(&s->data, "HardwareCalibrationData", Data, Array_Size);
    return VI_SUCCESS;
}

int32_t au37xxx_writeCalkitData(intptr_t vi, const char *Filename_Extension, int32_t Array_Size, const char *Data)
{
    char name[TEXT_SIZE], full[TEXT_SIZE];
    SESSION;
    SIZED(Array_Size, Data, 3);
    snprintf(name, sizeof name, "CALKIT.%s", Filename_Extension);
    full_name(s, name, full);
    list_put(&s->files, full, Data, Array_Size);
    return VI_SUCCESS;
}

int32_t au37xxx_readTimeValues(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 2);
    return time_values(s, 1, Array_Size, Data, Read_Count);
}

int32_t au37xxx_readDistanceValues(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 2);
    return time_values(s, LIGHT_SPEED, Array_Size, Data, Read_Count);
}

int32_t au37xxx_readGainCompressionFinal(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    double v[MAX_POINTS];
    int n, k;
    SESSION;
    CHECK(Array_Size >= 0, 2);
    NEED(s->gain_running);
    n = points(s);
    for (k = 0; k < n; k++)
        v[k] = setup_num(s, "configurePowerSweep", 3, 0);
    return put_values(v, n, Array_Size, Data, Read_Count);
}

int32_t au37xxx_readGainCompressionFrequencies(intptr_t vi, int32_t Array_Size, double *Data, int32_t *Read_Count)
{
    double f[MAX_POINTS];
    SESSION;
    CHECK(Array_Size >= 0, 2);
    NEED(s->gain_running);
    return put_values(f, freqs(s, f), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeOpticalData(intptr_t vi, int32_t Front_Panel_and_Cal_Array_Size, const char *Front_Panel_and_Cal, int32_t S2P_Array_Size, const char *S2P)
{
    SESSION;
    SIZED(Front_Panel_and_Cal_Array_Size, Front_Panel_and_Cal, 2);
    SIZED(S2P_Array_Size, S2P, 4);
    return VI_SUCCESS;
}

int32_t au37xxx_writeMergeCalFilesData(intptr_t vi, int32_t Lower_Data_Array_Size, const char *Lower_Data, int32_t Upper_Data_Array_Size, const char *Upper_Data)
{
    SESSION;
    SIZED(Lower_Data_Array_Size, Lower_Data, 2);
    SIZED(Upper_Data_Array_Size, Upper_Data, 4);
    return VI_SUCCESS;
}

int32_t au37xxx_writeEmbedDeembedData(intptr_t vi, int32_t Front_Panel_and_Cal_Array_Size, const char *Front_Panel_and_Cal, int32_t S2P_Array_Size, const char *S2P)
{
    SESSION;
    SIZED(Front_Panel_and_Cal_Array_Size, Front_Panel_and_Cal, 2);
    SIZED(S2P_Array_Size, S2P, 4);
    return VI_SUCCESS;
}

int32_t au37xxx_queryLimitCheckResult(intptr_t vi, int32_t Channel, unsigned short *Limit_Check_Result)
{
    char key[TEXT_SIZE];
    double *t;
    int type, graph, k, n;
    SESSION;
    CHECK(Channel >= 1 && Channel <= 4, 2);
    t = displayed(s, Channel);
    n = points(s);
    *Limit_Check_Result = 1;
    for (type = 0; type <= 1; type++)
        for (graph = 0; graph <= 1; graph++) {
            snprintf(key, sizeof key, "configureLimit\t%d\t%d", type, graph);
            if (setup_num(s, key, 3, 0))
                for (k = 0; k < n; k++)
                    if (type == LIMIT_TYPE_UPPER ? t[2 * k + graph] > setup_num(s, key, 4, 0)
                                                 : t[2 * k + graph] < setup_num(s, key, 4, 0))
                        *Limit_Check_Result = 0;
        }
    return VI_SUCCESS;
}

int32_t au37xxx_queryActiveMarkerChannelData(intptr_t vi, int32_t Channel, double *Top_Graph, double *Bottom_Graph)
{
    double x;
    SESSION;
    CHECK(Channel >= 1 && Channel <= 4, 2);
    marker_values(s, (int)setup_num(s, "configureActiveMarker", 1, 1), Channel, &x, Top_Graph, Bottom_Graph);
    return VI_SUCCESS;
}

int32_t au37xxx_queryMarkerData(intptr_t vi, int32_t Marker, double *X_Value, double *Y_Value___Top_Graph, double *Y_Value___Bottom_Graph)
{
    char key[TEXT_SIZE];
    SESSION;
    CHECK(Marker >= 1 && Marker <= 12, 2);
    snprintf(key, sizeof key, "configureMarker\t%d", Marker);
    CHECK(setup_num(s, key, 2, 0), 2);
    marker_values(s, Marker, selected_channel(s), X_Value, Y_Value___Top_Graph, Y_Value___Bottom_Graph);
    return VI_SUCCESS;
}

int32_t au37xxx_queryFilterMeasurement(intptr_t vi, double *Filter_Shape_Factor, double *Filter_Q, double *Filter_Center_Frequency, double *Filter_Bandwidth, double *Filter_Loss)
{
    double f[MAX_POINTS], *t, bandwidth, center, other;
    int n, k, peak = 0;
    SESSION;
    n = freqs(s, f);
    t = displayed(s, selected_channel(s));
    for (k = 1; k < n; k++)
        if (t[2 * k] > t[2 * peak])
            peak = k;
    bandwidth = band(f, t, n, peak, setup_num(s, "configureFilterMeasurement", 6, 0) == FILTER_MEAS_BWLOSS_USER
                                    ? setup_num(s, "configureFilterMeasurement", 7, 3) : 3, &center);
    NEED(bandwidth > 0);
    *Filter_Shape_Factor = band(f, t, n, peak, setup_num(s, "configureFilterMeasurement", 4, 60), &other)
                         / band(f, t, n, peak, setup_num(s, "configureFilterMeasurement", 5, 6), &other);
    *Filter_Q = center / bandwidth;
    *Filter_Center_Frequency = center;
    *Filter_Bandwidth = bandwidth;
    *Filter_Loss = -t[2 * peak];
    return VI_SUCCESS;
}

int32_t au37xxx_readHardCopyData(intptr_t vi, int32_t Data_Format, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    SESSION;
    CHECK(Array_Size >= 0, 3);
    return put_text(text_str(&s->hardcopy), Array_Size, Data, Read_Count);
}

int32_t au37xxx_readExternalSourceModel(intptr_t vi, int32_t External_Source, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    char key[TEXT_SIZE];
    const char *line;
    SESSION;
    CHECK(Array_Size >= 0, 3);
    snprintf(key, sizeof key, "configureExternalSource\t%d", External_Source);
    line = list_get(&s->setup, key);
    return put_text(line ? line : "None", Array_Size, Data, Read_Count);
}

int32_t au37xxx_readDedicatedGPIBData(intptr_t vi, int32_t GPIB_Address, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    char key[TEXT_SIZE];
    SESSION;
    CHECK(GPIB_Address >= 0 && GPIB_Address <= 30, 2);
    CHECK(Array_Size >= 0, 3);
    snprintf(key, sizeof key, "DedicatedGPIBData\t%d", GPIB_Address);
    return put_text(data_get(s, key), Array_Size, Data, Read_Count);
}

int32_t au37xxx_writeDedicatedGPIBData(intptr_t vi, int32_t GPIB_Address, int32_t Data_Length, const char *Data)
{
    char key[TEXT_SIZE];
    SESSION;
    CHECK(GPIB_Address >= 0 && GPIB_Address <= 30, 2);
    CHECK(Data_Length <= 80, 3);
    SIZED(Data_Length, Data, 3);
    snprintf(key, sizeof key, "DedicatedGPIBData\t%d", GPIB_Address);
    list_put(&s->data, key, Data, Data_Length);
    return VI_SUCCESS;
}

int32_t au37xxx_readInternalBufferData(intptr_t vi, int32_t Array_Size, char *Data, int32_t *Read_Count)
{
    text_t t = { 0 };
    int32_t status;
    int k;
    SESSION;
    CHECK(Array_Size >= 0, 2);
    text_add(&t, "{");
    for (k = 0; k < s->nbuffer; k++)
        text_add(&t, "%s%.8e", k ? "," : "", s->buffer[k]);
    text_add(&t, "}");
    status = put_text(t.p, Array_Size, Data, Read_Count);
    text_clear(&t);
    s->nbuffer = 0;
    return status;
}

int32_t au37xxx_reset(intptr_t vi)
{
    SESSION;
    list_clear(&s->setup);
    memset(s->trace, 0, sizeof s->trace);
    s->sweeps = 0;
    return VI_SUCCESS;
}

int32_t au37xxx_self_test(intptr_t vi, short *Self_Test_Result, char *Self_Test_Message)
{
    SESSION;
    *Self_Test_Result = 0;
    strcpy(Self_Test_Message, "Self test passed");
    return VI_SUCCESS;
}

int32_t au37xxx_error_query(intptr_t vi, char *Error_Message)
{
    SESSION;
    if (!s->nerrors)
        return put_text("0,No error", TEXT_SIZE, Error_Message, NULL);
    put_text(s->errors[0], TEXT_SIZE, Error_Message, NULL);
    memmove(s->errors[0], s->errors[1], --s->nerrors * sizeof s->errors[0]);
    return VI_SUCCESS;
}

int32_t au37xxx_revision_query(intptr_t vi, char *Instrument_Driver_Revision, char *Firmware_Revision)
{
    SESSION;
    strcpy(Instrument_Driver_Revision, "au37xxx stand-in 1.0");
    strcpy(Firmware_Revision, "stand-in analyzer 1.0");
    return VI_SUCCESS;
}

int32_t au37xxx_instrumentOptions(intptr_t vi, char *Options)
{
    SESSION;
    strcpy(Options, "None");
    return VI_SUCCESS;
}

int32_t au37xxx_write(intptr_t vi, const char *Write_Buffer)
{
    SESSION;
    list_put(&s->data, "write", Write_Buffer, strlen(Write_Buffer));
    return VI_SUCCESS;
}

int32_t au37xxx_readAsciiARBBlock(intptr_t vi, int32_t Number_Bytes_To_Read, char *Read_Buffer, int32_t *NumBytes_Read)
{
    char length[16];
    const char *text;
    text_t t = { 0 };
    int32_t status;
    SESSION;
    CHECK(Number_Bytes_To_Read >= 0, 2);
    if (!(text = list_get(&s->data, "write")))
        return fail(s, VI_ERROR_TMO);
    snprintf(length, sizeof length, "%d", (int)strlen(text));
    text_add(&t, "#%d%s%s", (int)strlen(length), length, text);
    status = put_text(t.p, Number_Bytes_To_Read, Read_Buffer, NumBytes_Read);
    text_clear(&t);
    return status;
}

int32_t au37xxx_readReal64ARBBlock(intptr_t vi, int32_t Number_of_Elements_To_Read, double *Read_Buffer, uint32_t *Num_Elements_Read)
{
    const char *text;
    SESSION;
    CHECK(Number_of_Elements_To_Read >= 0, 2);
    if (!(text = list_get(&s->data, "write")))
        return fail(s, VI_ERROR_TMO);
    return put_numbers(text, Number_of_Elements_To_Read, Read_Buffer, NULL, (int32_t *)Num_Elements_Read);
}

int32_t au37xxx_readReal32ARBBlock(intptr_t vi, int32_t Number_of_Elements_To_Read, float *Read_Buffer, uint32_t *Num_Elements_Read)
{
    const char *text;
    SESSION;
    CHECK(Number_of_Elements_To_Read >= 0, 2);
    if (!(text = list_get(&s->data, "write")))
        return fail(s, VI_ERROR_TMO);
    return put_numbers(text, Number_of_Elements_To_Read, NULL, Read_Buffer, (int32_t *)Num_Elements_Read);
}

int32_t au37xxx_close(intptr_t vi)
{
    session_t **p;
    int i;
    SESSION;
    for (p = &sessions; *p != s; p = &(*p)->next)
        ;
    *p = s->next;
    list_clear(&s->setup);
    list_clear(&s->data);
    list_clear(&s->files);
    free(s->setup.v), free(s->data.v), free(s->files.v);
    for (i = 0; i < 10; i++)
        free(s->panel[i]);
    free(s->buffer);
    text_clear(&s->hardcopy);
    free(s);
    return VI_SUCCESS;
}

int32_t au37xxx_error_message(intptr_t vi, int32_t Status_Code, char *Message)
{
    (void)vi;
    return status_text(Status_Code, Message);
}
