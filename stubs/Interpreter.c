/* Plain stand-in for Interpreter.dll, the G-code interpreter with its editor and 3D view:
   no editor or view. It reads an NC file and counts its files and program (non-blank) lines. */
#include <stdio.h>
#include <ctype.h>

static unsigned int fileCount = 0;
static unsigned int lineCount = 0;

int OpenNCFile(const char *sfilename, int *errIndex)
{
    FILE *f = fopen(sfilename, "r");
    int c, blank = 1;
    unsigned int lines = 0;
    if (f == NULL)
    {
        *errIndex = 0;
        return -1;
    }
    while ((c = fgetc(f)) != EOF)
    {
        if (c == '\n')
        {
            if (!blank)
                lines++;
            blank = 1;
        }
        else if (!isspace(c))
            blank = 0;
    }
    if (!blank)
        lines++;
    fclose(f);
    fileCount = 1;
    lineCount = lines;
    *errIndex = -1;
    return 0;
}

int GetMaxNum(unsigned int *maxFIndex, unsigned int *maxPIndex)
{
    *maxFIndex = fileCount;
    *maxPIndex = lineCount;
    return 0;
}
