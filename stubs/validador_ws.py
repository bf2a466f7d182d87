#!/usr/bin/python3
# Reemplazo local del WebServices del validador (no es el servicio real): responde los metodos
# que llama WSValidadorJSON con los datos de stubs/datos.json y lee los zip recibidos por FTP.
import datetime, hashlib, json, os, secrets, zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote

DIR = os.path.dirname(os.path.abspath(__file__))
DATOS = json.load(open(os.path.join(DIR, 'datos.json'), encoding='utf-8'))
TIPOS = {t['cod']: t for t in DATOS['tipos_archivo']}
tokens, iniciados, recibidos = set(), {}, set()


def error(texto):
    return {'Error': texto}


def leer_ini(texto):
    return {k.strip(): v.strip() for k, _, v in (l.partition('=') for l in texto.splitlines()) if _}


def check_periodo(tipo, periodo, anio_sem, empresa):
    if (tipo, periodo, anio_sem, empresa) in recibidos:
        return error('0')
    emp = DATOS['empresas'].get(empresa)
    if tipo in TIPOS and emp and periodo.isdigit() and 1 <= int(periodo) <= int(TIPOS[tipo]['Periodo']) \
            and anio_sem in emp['anios'] + emp['semestres']:
        return '1'
    return error('-1')


def fin_transferencia(archivo, usuario):
    if iniciados.get(archivo) != usuario:
        return {'item': '11'}
    ruta = os.path.join(DIR, DATOS['ftp']['carpeta'], os.path.basename(archivo))
    try:
        with zipfile.ZipFile(ruta) as z:
            nombres = z.namelist()
            ini = next(n for n in nombres if n.lower().endswith('.ini'))
            txt = next(n for n in nombres if n.lower().endswith('.txt'))
            datos = leer_ini(z.read(ini).decode('utf-8-sig'))
            md5 = hashlib.md5(z.read(txt)).hexdigest()
    except (OSError, StopIteration, zipfile.BadZipFile):
        return {'item': '7'}
    if datos.get('nombre_archivo') != os.path.splitext(os.path.basename(archivo))[0] + '.txt':
        return {'item': '1'}
    if datos.get('codigo_seguridad') != md5:
        return {'item': '2'}
    if datos.get('usuario') != usuario:
        return {'item': '4'}
    del iniciados[archivo]
    recibidos.add((datos.get('tipo_archivo'), datos.get('periodo'), datos.get('anio') or datos.get('semestre'), datos.get('empresa')))
    numero = len(recibidos)
    fecha = datetime.datetime.now().strftime('%Y-%m-%d %H:%M:%S')
    return {'item': 'UNZ00', 'detalle': 'Comprobante de recepción N° %06d - Archivo: %s - Fecha: %s - Usuario: %s'
            % (numero, os.path.basename(archivo), fecha, usuario)}


def responder(wm, params, token):
    usuarios = DATOS['usuarios']
    if wm == 'getversion':
        return {'version': DATOS['version']}
    if wm == 'gettoken':
        usuario, password = (params + ['', ''])[:2]
        if usuario not in usuarios or not password or usuarios[usuario]['password'] != password:
            return error('Usuario o contraseña incorrectos')
        nuevo = secrets.token_hex(16)
        tokens.add(nuevo)
        return {'token': nuevo}
    if token not in tokens:
        return error('Token inválido o vencido')
    p = params + ['', '', '', '']
    if wm == 'getusuario':
        u = usuarios.get(p[0])
        return {'cod1': u['password'], 'cod2': u['empresa'], 'cod3': u['nombre']} if u else error('Usuario inexistente')
    if wm == 'regusuario':
        return '1' if p[0] in usuarios else '0'
    if wm == 'tipos_archivo_en_array':
        return [{k: t[k] for k in ('id', 'Prefijo', 'Periodo', 'desc', 'cod')} for t in DATOS['tipos_archivo']]
    if wm == 'prefijos_tipo_archivos':
        return [{'tipo_archivo': t['cod'], 'Prefijo': t['Prefijo']} for t in DATOS['tipos_archivo']]
    if wm == 'formato':
        t = TIPOS.get(p[0])
        return [{'tipo_archivo': t['cod'], 'formato': t['formato']}] if t else error('Tipo de archivo inexistente')
    if wm == 'emp_sem':
        e = DATOS['empresas'].get(p[0])
        return {'sem_nombre': e['sem_nombre']} if e else error('Empresa inexistente')
    if wm == 'getfechaws':
        return {'fecha_ws': datetime.datetime.now().strftime('%Y-%m-%dT%H:%M:%S')}
    if wm == 'user_info':
        f = DATOS['ftp']
        return {'info': '%s:%s%%%s%%%s' % (f['host'], f['puerto'], f['usuario'], f['password'])} if p[0] in usuarios \
            else error('Usuario inexistente')
    if wm == 'checkperiodo':
        return check_periodo(*p[:4])
    if wm == 'iniciotransferenciazip':
        if p[1] not in usuarios:
            return '4'
        iniciados[p[0]] = p[1]
        return '0'
    if wm == 'fintransferenciazip':
        return fin_transferencia(p[0], p[1])
    return error('Método inexistente')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        query = dict(q.partition('=')[::2] for q in self.path.partition('?')[2].split('&') if q)
        # el cliente envía el separador '|' de params escapado como %7C
        params = unquote(query['params']).split('|') if query.get('params') else []
        respuesta = responder(unquote(query.get('wm', '')).lower(), params, unquote(query.get('token', '')))
        cuerpo = json.dumps(respuesta, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', DATOS['puerto_ws']), Handler).serve_forever()
