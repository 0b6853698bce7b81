/* Plain stand-in for MotionSimulation.dll, the motion-time simulator.
   Each added line runs straight from the previous point (the origin after MSInit) at its own
   speed, in position units per second; the track's time is the sum, in ms. */
#include <math.h>
#include <stdlib.h>

typedef struct
{
    double axis[7];
    unsigned int speed;
} Point;

static Point *points = NULL;
static int count = 0, capacity = 0;
static double from[7];
static int trackEnd = 0;
static double totalTime = 0;

int MSInit(void)
{
    int k;
    for (k = 0; k < 7; k++)
        from[k] = 0;
    count = 0;
    trackEnd = 0;
    totalTime = 0;
    return 0;
}

int MSAddCalcLine(int X, int Y, int Z, int U, int V, int A, int B, unsigned int Speed, float SpindleSpeed, unsigned int LineIndex, unsigned int GCodeType)
{
    Point *p;
    (void)SpindleSpeed;
    (void)LineIndex;
    (void)GCodeType;
    if (count == capacity)
    {
        int size = capacity ? capacity * 2 : 64;
        Point *grown = realloc(points, size * sizeof(Point));
        if (grown == NULL)
            return -1;
        points = grown;
        capacity = size;
    }
    p = &points[count++];
    p->axis[0] = X; p->axis[1] = Y; p->axis[2] = Z; p->axis[3] = U;
    p->axis[4] = V; p->axis[5] = A; p->axis[6] = B;
    p->speed = Speed;
    trackEnd = 0;
    return 0;
}

int MSStartTrack(void)
{
    int i, k;
    for (i = 0; i < count; i++)
    {
        double sum = 0;
        for (k = 0; k < 7; k++)
        {
            double d = points[i].axis[k] - from[k];
            sum += d * d;
            from[k] = points[i].axis[k];
        }
        if (points[i].speed > 0)
            totalTime += sqrt(sum) * 1000.0 / points[i].speed;
    }
    count = 0;
    trackEnd = 1;
    return 0;
}

int MSGetTrackIsEnd(void)
{
    return trackEnd;
}

int MSGetTotalTime(void)
{
    return (int)(totalTime + 0.5);
}

int MSResetTotalTime(void)
{
    totalTime = 0;
    return 0;
}
